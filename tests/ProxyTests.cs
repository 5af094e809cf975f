/*
 * xUnit tests that host CalculatedFieldService in this process through ServiceFixture, which
 * IClassFixture shares among all tests of ProxyTests, and call it through CalculatedFieldImpl over
 * BasicHttpBinding. The service runs as a single instance, so all tests write to one store. xUnit
 * builds a new ProxyTests for each test, so each test has its own _record Guid and reads back only
 * the fields it tied to that record. NewFields only asks for new, unsaved rows, and Read fetches
 * what is stored for the record.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using AppServer;
using Erp.BO;
using Erp.Proxy.BO;
using Ice.Diagnostics;
using Xunit;

namespace CalculatedField.Tests
{
    // The stand-in service, hosted in the test process on a port of the tests' own.
    public class ServiceFixture : IDisposable
    {
        /// <summary>
        /// A fixed port that must be free while the tests run.
        /// </summary>
        public static readonly Uri Address = new Uri("http://localhost:8311/Erp/BO/CalculatedField.svc");
        private readonly ServiceHost _host = CalculatedFieldService.CreateHost(Address, "C001");

        public ServiceFixture()
        {
            _host.Open();
        }

        public void Dispose()
        {
            _host.Close();
        }
    }

    public class ProxyTests : IClassFixture<ServiceFixture>
    {
        /// <summary>
        /// A new proxy and record for each test, because xUnit creates this class once per test.
        /// </summary>
        private readonly CalculatedFieldImpl _proxy = new CalculatedFieldImpl(new BasicHttpBinding(), ServiceFixture.Address);
        private readonly Guid _record = Guid.NewGuid();

        [Fact]
        public void NewFieldsAreSavedWithTheirListValuesAndReadBack()
        {
            // The service numbers a new row one above the highest Seq among ds's rows for the
            // record: the first call finds none and gives 1, the second finds 1 and gives 2.
            var ds = NewFields("Price", "Total");
            DataRow field = Fields(ds)[1];
            Assert.Equal(new object[] { "C001", "Erp", "Part", _record.ToString(), 2 }, new[] { field["Company"], field["DBSchemaName"], field["DBTableName"], field["TableID"], field["Seq"] });
            // The list value carries RowMod A, because the save passes over any row whose RowMod
            // is not A, U or D.
            AddListValue(ds, "Total", "HIGH");
            _proxy.UpdateCalculatedField(ds);
            Assert.All(Fields(ds), r => Assert.Equal("", r["RowMod"]));

            var read = Read();
            Assert.Equal(new[] { "Price", "Total" }, Fields(read).Select(r => r["FieldName"]));
            Assert.Equal("HIGH", ListValues(read).Single()["Code"]);
        }

        [Fact]
        public void ChangedFieldsReplaceAndDeletedFieldsTakeTheirListValues()
        {
            var ds = NewFields("Price", "Total");
            AddListValue(ds, "Total", "HIGH");
            _proxy.UpdateCalculatedField(ds);

            ds = Read();
            Fields(ds)[0]["Formula"] = "10";
            // Only rows marked U or D are sent as changes; deleting Total is expected to take its
            // HIGH list value with it, which the empty list below checks.
            Fields(ds)[0]["RowMod"] = "U";
            Fields(ds)[1]["RowMod"] = "D";
            _proxy.UpdateCalculatedField(ds);

            var read = Read();
            Assert.Equal("10", Fields(read).Single(r => (string)r["FieldName"] == "Price")["Formula"]);
            Assert.Single(Fields(read));
            Assert.Empty(ListValues(read));
        }

        [Fact]
        public void RefusedSavesArriveAsFaultsAndSaveNothing()
        {
            _proxy.UpdateCalculatedField(NewFields("Price"));

            // The empty second name refuses the whole save, so the valid Total must not be stored
            // either; the last assert checks that only Price remains.
            var empty = NewFields("Total", "");
            var fault = Assert.Throws<FaultException<Ice.Common.EpicorFaultDetail>>(() => _proxy.UpdateCalculatedField(empty));
            Assert.Contains("FieldName", fault.Detail.Message);

            // The test expects the new PRICE to be refused as a clash with the saved Price,
            // differing only in case, and Qty to stay unsaved with it.
            var duplicate = NewFields("Qty", "PRICE");
            fault = Assert.Throws<FaultException<Ice.Common.EpicorFaultDetail>>(() => _proxy.UpdateCalculatedField(duplicate));
            Assert.Contains("PRICE", fault.Message);

            Assert.Equal(new[] { "Price" }, Fields(Read()).Select(r => r["FieldName"]));
        }

        [Fact]
        public void FormulaSyntaxIsCheckedAgainstTheOtherFields()
        {
            // Formulas are checked against the rows in ds without saving them; Total may use
            // Price, while Margin names Cost, which no row has.
            var ds = NewFields("Price", "Total", "Margin");
            Fields(ds)[1]["Formula"] = "Price * 2";
            Fields(ds)[2]["Formula"] = "Total - Cost";

            _proxy.CheckFormulaSyntax("Total", ds);
            var fault = Assert.Throws<FaultException<Ice.Common.EpicorFaultDetail>>(() => _proxy.CheckFormulaSyntax("Margin", ds));
            Assert.Contains("Cost", fault.Message);
            Fields(ds)[2]["Formula"] = "Total -";
            fault = Assert.Throws<FaultException<Ice.Common.EpicorFaultDetail>>(() => _proxy.CheckFormulaSyntax("Margin", ds));
            Assert.Contains("Syntax error", fault.Message);
        }

        [Fact]
        public void UnreachableServiceFailsAfterTheRetriesAFaultAtOnceAndEachTryIsTraced()
        {
            // Nothing listens on this port, so each try fails to reach the service.
            var unreachable = new CalculatedFieldImpl(new BasicHttpBinding(), new Uri("http://localhost:8319/nothing"));
            var trace = new StringWriter();
            var listener = new TextWriterTraceListener(trace);
            Trace.Listeners.Add(listener);
            // TraceVerbose is static and shared with other tests, so the finally turns it off and
            // removes the listener even when an assert fails.
            DataTracer.TraceVerbose = true;
            try
            {
                Assert.ThrowsAny<CommunicationException>(() => unreachable.GetByRelatedTo("Erp", "Part", _record, new CalculatedFieldDataSet()));
                Assert.Throws<FaultException<Ice.Common.EpicorFaultDetail>>(() => _proxy.CheckFormulaSyntax("Missing", new CalculatedFieldDataSet()));
            }
            finally
            {
                DataTracer.TraceVerbose = false;
                Trace.Listeners.Remove(listener);
            }
            string[] lines = trace.ToString().Split('\n');
            // One trace line per try: with the default OperationRetryCount of 2, the first try and
            // two retries give 3.
            Assert.Equal(unreachable.OperationRetryCount + 1, lines.Count(l => l.StartsWith("CalculatedFieldSvcContract.GetByRelatedTo")));
            // A fault comes from the service itself, so it is traced once and not tried again.
            Assert.Single(lines, l => l.StartsWith("CalculatedFieldSvcContract.CheckFormulaSyntax"));
            Assert.Contains("relatedToSysRowID (System.Guid) = " + _record, trace.ToString());
        }

        [Fact]
        public void OtherConstructorsReachTheService()
        {
            var credentials = new ClientCredentials();
            credentials.UserName.UserName = "manager";
            var withCredentials = new CalculatedFieldImpl(new BasicHttpBinding(), ServiceFixture.Address, credentials);
            // Seq depends only on the rows already in ds, not on which proxy asks: 0 rows give 1,
            // then 2, then 3.
            var uncached = new CalculatedFieldImpl(new EndpointAddress(ServiceFixture.Address), new BasicHttpBinding(), credentials, false);

            var ds = new CalculatedFieldDataSet();
            withCredentials.GetNewCalculatedField("Erp", "Part", _record, ds);
            Fields(ds)[0]["FieldName"] = "Price";
            uncached.GetNewCalculatedField("Erp", "Part", _record, ds);
            Fields(ds)[1]["FieldName"] = "Total";
            uncached.GetNewCalculatedField("Erp", "Part", _record, ds);
            Assert.Equal(new object[] { 1, 2, 3 }, Fields(ds).Select(r => r["Seq"]));
        }

        private CalculatedFieldDataSet NewFields(params string[] names)
        {
            var ds = new CalculatedFieldDataSet();
            foreach (string name in names)
            {
                _proxy.GetNewCalculatedField("Erp", "Part", _record, ds);
                Fields(ds).Last()["FieldName"] = name;
            }
            return ds;
        }

        private CalculatedFieldDataSet Read()
        {
            var ds = new CalculatedFieldDataSet();
            _proxy.GetByRelatedTo("Erp", "Part", _record, ds);
            return ds;
        }

        private static void AddListValue(CalculatedFieldDataSet ds, string fieldName, string code)
        {
            DataRow value = ds.Tables["CalculatedFieldListValues"].Rows.Add();
            value["Company"] = "C001";
            // TableID is copied from the first field row, so ds must already hold at least one.
            value["TableID"] = Fields(ds)[0]["TableID"];
            value["FieldName"] = fieldName;
            value["Code"] = code;
            value["RowMod"] = "A";
        }

        private static DataRow[] Fields(DataSet ds)
        {
            return ds.Tables["CalculatedField"].Rows.Cast<DataRow>().ToArray();
        }

        private static DataRow[] ListValues(DataSet ds)
        {
            return ds.Tables["CalculatedFieldListValues"].Rows.Cast<DataRow>().ToArray();
        }
    }
}
