// Saves calculated fields for one new record through the proxy, reads them back and checks their formulas.
// Usage: mono Example.exe ADDRESS NAME=FORMULA [NAME=FORMULA ...]
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Erp.BO;
using Erp.Proxy.BO;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono Example.exe ADDRESS NAME=FORMULA [NAME=FORMULA ...]");
                return 2;
            }
            // The first argument must be an absolute address, or the Uri constructor throws before
            // any call is made.
            var proxy = new CalculatedFieldImpl(new BasicHttpBinding(), new Uri(args[0]));
            Guid record = Guid.NewGuid();

            var ds = new CalculatedFieldDataSet();
            DataTable fields = ds.Tables["CalculatedField"];
            foreach (string field in args.Skip(1))
            {
                // Each call has a new row added to ds, and the loop then takes the table's last
                // row as that row.
                proxy.GetNewCalculatedField("Erp", "Part", record, ds);
                DataRow row = fields.Rows[fields.Rows.Count - 1];
                // The name is the text before the first '=' and the formula is all after it, so
                // "M=A=B" gives M and A=B; with no '=', IndexOf gives -1 and name and formula are
                // both the whole argument.
                row["FieldName"] = field.Split('=')[0];
                row["Formula"] = field.Substring(field.IndexOf('=') + 1);
            }
            proxy.UpdateCalculatedField(ds);

            var saved = new CalculatedFieldDataSet();
            proxy.GetByRelatedTo("Erp", "Part", record, saved);
            foreach (DataRow row in saved.Tables["CalculatedField"].Rows)
                Console.WriteLine("{0} {1} {2} {3} = {4}", row["Company"], row["TableID"], row["Seq"], row["FieldName"], row["Formula"]);

            foreach (string name in saved.Tables["CalculatedField"].Rows.Cast<DataRow>().Select(r => (string)r["FieldName"]).ToList())
            {
                // A fault is printed for its field and the next field is checked; any other
                // exception ends the run.
                try
                {
                    proxy.CheckFormulaSyntax(name, saved);
                    Console.WriteLine(name + ": ok");
                }
                catch (FaultException x)
                {
                    Console.WriteLine(name + ": " + x.Message);
                }
            }
            return 0;
        }
    }
}
