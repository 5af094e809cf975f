// Stand-in for the ERP framework (not the original): the attributes, fault detail, tracing switches
// and namespaces that the contract, tablesets and proxy name.
using System;
using System.Runtime.Serialization;

namespace Ice
{
    [AttributeUsage(AttributeTargets.Interface)]
    public class UseIceSurrogateAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class UnboundFieldAttribute : Attribute
    {
    }
}

namespace Ice.Common
{
    // The detail of every fault that the service sends.
    [DataContract]
    public class EpicorFaultDetail
    {
        [DataMember]
        public string Message { get; set; }
    }
}

namespace Ice.Diagnostics
{
    // What the proxies trace; all off until a caller turns it on.
    public static class DataTracer
    {
        public static bool TraceVerbose { get; set; }
        public static bool ReturnDataVerbose { get; set; }
        public static readonly LevelSwitch TraceDataSetsSwitch = new LevelSwitch();

        public class LevelSwitch
        {
            // 3 and above: DataSet parameters are traced with their rows, below it with their schema only.
            public int Level { get; set; }
        }
    }
}

namespace Erp.Shared
{
}
