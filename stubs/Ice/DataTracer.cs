// Stand-in for the maker's framework: Ice.Diagnostics.DataTracer, the switches of the proxies' call tracing.
using System.Diagnostics;

namespace Ice.Diagnostics
{
    /// <summary>
    /// Switches for tracing each proxy call's parameters and results through <see cref="Trace"/>; all off by default.
    /// </summary>
    public static class DataTracer
    {
        public static bool TraceVerbose { get; set; }

        public static bool ReturnDataVerbose { get; set; }

        /// <summary>
        /// From TraceLevel.Info up, DataSet parameters are traced with their rows; below, with their schema only.
        /// </summary>
        public static TraceSwitch TraceDataSetsSwitch { get; set; } = new TraceSwitch("TraceDataSets", "Traces DataSet parameters with their rows");
    }
}
