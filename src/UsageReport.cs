namespace EvdaRel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface for UsageReportClass: `new UsageReport()` compiles to `new
    /// UsageReportClass()`. It shares the Guid of IUsageReport and adds no members of its own.
    /// </summary>
    [ComImport, Guid("DAA48122-D442-4345-AA1A-5A97862E3E10"), CoClass(typeof(UsageReportClass))]
    public interface UsageReport : IUsageReport
    {
    }
}
