namespace EvdaRel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET face of the source interface _DCryptoLicenseEvents. The COM runtime creates the
    /// provider named in ComEventInterface, handing it the component, and calls its add_ and
    /// remove_ methods by the event's name.
    /// </summary>
    [ComEventInterface(typeof(_DCryptoLicenseEvents), typeof(_DCryptoLicenseEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _DCryptoLicenseEvents_Event
    {
        event _DCryptoLicenseEvents_CumulativeRunTimeExceededEventHandler CumulativeRunTimeExceeded;
        event _DCryptoLicenseEvents_RunTimeExceededEventHandler RunTimeExceeded;
        event _DCryptoLicenseEvents_GetLocalMachineCodeEventHandler GetLocalMachineCode;
        event _DCryptoLicenseEvents_IsMachineCodeValidEventHandler IsMachineCodeValid;
        event _DCryptoLicenseEvents_FloatingHeartBeatEventHandler FloatingHeartBeat;
        event _DCryptoLicenseEvents_LeaseExpiredEventHandler LeaseExpired;
        event _DCryptoLicenseEvents_IsDeactivationRecordPresentEventHandler IsDeactivationRecordPresent;
        event _DCryptoLicenseEvents_CreateDeactivationRecordEventHandler CreateDeactivationRecord;
        event _DCryptoLicenseEvents_DeleteDeactivationRecordEventHandler DeleteDeactivationRecord;
        event _DCryptoLicenseEvents_SaveEvaluationInfoEventHandler SaveEvaluationInfo;
        event _DCryptoLicenseEvents_LoadEvaluationInfoEventHandler LoadEvaluationInfo;
        event _DCryptoLicenseEvents_SaveCustomInfoEventHandler SaveCustomInfo;
        event _DCryptoLicenseEvents_LoadCustomInfoEventHandler LoadCustomInfo;
    }
}
