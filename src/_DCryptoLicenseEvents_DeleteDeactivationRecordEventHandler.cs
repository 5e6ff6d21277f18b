/*
 * Handler type for DeleteDeactivationRecord, hidden from COM, with EventResult returned by
 * reference.
 */
namespace EvdaRel
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DCryptoLicenseEvents_DeleteDeactivationRecordEventHandler([In, MarshalAs(UnmanagedType.BStr)] string RecordID, ref DefaultableBoolean EventResult);
}
