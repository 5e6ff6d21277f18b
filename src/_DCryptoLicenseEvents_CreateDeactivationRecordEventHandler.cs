/*
 * Handler type for CreateDeactivationRecord, hidden from COM, with EventResult returned by
 * reference.
 */
namespace EvdaRel
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DCryptoLicenseEvents_CreateDeactivationRecordEventHandler([In, MarshalAs(UnmanagedType.BStr)] string RecordID, ref DefaultableBoolean EventResult);
}
