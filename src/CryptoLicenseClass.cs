#pragma warning disable 1591

namespace EvdaRel
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class CryptoLicenseClass
    /// </summary>
    [ComImport, TypeLibType(38), Guid("41530758-CCB7-41F9-9352-3402B08EB70D")]
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("EvdaRel._DCryptoLicenseEvents\0\0")]
    public class CryptoLicenseClass : _DCryptoLicense, CryptoLicense, _DCryptoLicenseEvents_Event
    {
        /// <summary>
        /// Every member keeps the DispId of the component's type library. Calls are dispatched by
        /// that number, so changing a DispId sends the call to a different member or fails at run
        /// time. The order of members in this list does not matter.
        /// </summary>
        [DispId(75)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern bool Load();
        [DispId(76)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern bool Save();
        /// <summary>
        /// The source goes across as IDispatch, so it must be a COM object of the component, such
        /// as another instance of this class.
        /// </summary>
        [DispId(77)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern void CopySettingsFrom([MarshalAs(UnmanagedType.IDispatch), In] object src);
        [DispId(78)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig]
        public virtual extern string DecryptString([In, MarshalAs(UnmanagedType.BStr)] string str);
        /// <summary>
        /// This is the component's own Dispose method. The class does not implement IDisposable, so
        /// using blocks will not call it. It also does not release the runtime callable wrapper;
        /// that takes a separate Marshal.ReleaseComObject call.
        /// </summary>
        [DispId(79)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern void Dispose();
        [DispId(80)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptString([In, MarshalAs(UnmanagedType.BStr)] string str);
        /// <summary>
        /// The parameter names and values are marshalled as VARIANTs. Arrays therefore cross as
        /// SAFEARRAYs, and a null array crosses as an empty VARIANT.
        /// </summary>
        [DispId(81)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string QueryWebService([In, MarshalAs(UnmanagedType.BStr)] string methodName, [MarshalAs(UnmanagedType.Struct), In] object paramNames, [MarshalAs(UnmanagedType.Struct), In] object paramValues);
        [DispId(82)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Remove();
        /// <summary>
        /// The feature argument is a plain int, so LicenseFeatures values need a cast. LF_Feature32
        /// is the sign bit and arrives as -2147483648, not as a positive number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(83), PreserveSig]
        public virtual extern bool IsFeaturePresent(int feature, [In] bool considerHigherFeatures);
        [PreserveSig]
        [DispId(84)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsEvaluationExpired();
        [DispId(85)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern bool IsEvaluationLicense();
        [PreserveSig]
        [DispId(86)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetLicenseFromProfile([MarshalAs(UnmanagedType.BStr), In] string ProfileName, [MarshalAs(UnmanagedType.BStr), In] string UserData);
        /// <summary>
        /// The blob is marshalled as a VARIANT, so a byte array crosses as a SAFEARRAY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(87)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig]
        public virtual extern string EncodeToBase64String([MarshalAs(UnmanagedType.Struct), In] object DataBlob);
        /// <summary>
        /// The result comes back as a VARIANT unwrapped to object; cast it to the expected type
        /// before use. Check for null when the input does not decode.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(88)]
        public virtual extern object DecodeFromBase64String([MarshalAs(UnmanagedType.BStr), In] string EncodedStr);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(89)]
        public virtual extern void ResetEvaluationInfo();
        [PreserveSig]
        [DispId(90)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsEvaluationTampered();
        [DispId(91)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsLicenseDisabledInService();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(92), PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string Deactivate();
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(93)]
        public virtual extern bool ValidateSignature();
        [PreserveSig]
        [DispId(94)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string EncodeToBase32String([MarshalAs(UnmanagedType.Struct), In] object DataBlob);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(95)]
        public virtual extern object DecodeFromBase32String([In, MarshalAs(UnmanagedType.BStr)] string EncodedStr);
        [PreserveSig]
        [DispId(96)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Base32StringToBase64String([MarshalAs(UnmanagedType.BStr), In] string base32String);
        [DispId(97)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig]
        public virtual extern string Base64StringToBase32String([In, MarshalAs(UnmanagedType.BStr)] string base64String);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(98)]
        public virtual extern bool IsSerial([In, MarshalAs(UnmanagedType.BStr)] string SerialSting);
        /// <summary>
        /// SVR_Success is 0. An unassigned SerialValidationResult therefore reads as success, so
        /// only trust a value this call actually returned.
        /// </summary>
        [DispId(99)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern SerialValidationResult GetLicenseFromSerial([MarshalAs(UnmanagedType.BStr), In] string serial, [MarshalAs(UnmanagedType.BStr), In] string UserData);
        /// <summary>
        /// Same marshalling as IsFeaturePresent. The argument name suggests a bit number rather
        /// than a mask, so do not pass a LicenseFeatures value here without checking that.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(100)]
        public virtual extern bool IsFeaturePresentEx(int bitNum, [In] bool considerHigherFeatures);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(101), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string DeactivateLocally();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(102), PreserveSig]
        extern bool _DCryptoLicense.DeleteDeactivationRecord();
        /// <summary>
        /// These counts come back as plain ints, and the type gives no sign of a failed call.
        /// Compare them with the license status before relying on them.
        /// </summary>
        [DispId(103)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetCurrentActivationCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig]
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string PingLicenseService();
        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern bool EnableInLicenseService();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(106)]
        public virtual extern bool DisableInLicenseService();
        [DispId(107)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern void ResetStatus();
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(108)]
        public virtual extern void RemoveCustomInfo([MarshalAs(UnmanagedType.BStr), In] string key);
        /// <summary>
        /// The value is passed in and out as a BSTR. Whatever the caller puts in goes to the
        /// component, and on return the string may be replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(109)]
        [PreserveSig]
        public virtual extern bool TryGetCustomInfo([MarshalAs(UnmanagedType.BStr), In] string key, [MarshalAs(UnmanagedType.BStr), In, Out] ref string value);
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern void SetCustomInfo([MarshalAs(UnmanagedType.BStr), In] string key, [MarshalAs(UnmanagedType.BStr), In] string value);
        [PreserveSig]
        [DispId(111), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ResetCustomInfo();
        [DispId(112)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern bool IsCurrentMachineActivated();
        /// <summary>
        /// The report crosses as an interface pointer. It stays alive after this object is disposed
        /// only as long as its own wrapper is referenced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(113), PreserveSig]
        public virtual extern UsageReport CreateUsageReport();
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(114)]
        public virtual extern string GetLicenseStatusAsString();
        /// <summary>
        /// LicenseStatus values are bit flags, so a status can combine several codes. Whether a
        /// combined code gets a single message here is up to the component.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(115), PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetStatusExceptionMessage(LicenseStatus StatusCode);
        [DispId(116)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool RenewLicense([MarshalAs(UnmanagedType.BStr), In] string UserData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(117), PreserveSig]
        public virtual extern bool UpdateLicense([MarshalAs(UnmanagedType.BStr), In] string UserData);
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig]
        [DispId(118)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetRecordGUID([MarshalAs(UnmanagedType.BStr), In] string recordKey);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(119)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetSerialFromProfile([MarshalAs(UnmanagedType.BStr), In] string ProfileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(120), PreserveSig]
        public virtual extern int GetRemainingActivationCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(121)]
        public virtual extern string GetUserDataFieldValue([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string Separator);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(122)]
        [PreserveSig]
        public virtual extern string GetAllStatusExceptionsAsString();
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(123)]
        public virtual extern bool RetriveLicenseCodeFromService([In, MarshalAs(UnmanagedType.BStr)] string filename);
        [DispId(124), PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DeactivateLicenseService();
        /// <summary>
        /// This returns a status instead of a bool. LS_Valid is 0, so success is a test for zero,
        /// not for a set bit.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(125)]
        public virtual extern LicenseStatus RenewLease();
        [DispId(126)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern bool SurrenderLease();
        /// <summary>
        /// -552 is the standard dispatch id for an About box. It is the only member here outside
        /// the component's own numbering.
        /// </summary>
        [PreserveSig]
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        /// <summary>
        /// The component's events, carried by _DCryptoLicenseEvents_EventProvider. The method
        /// DeleteDeactivationRecord (DispId 102) is implemented explicitly, so this event keeps
        /// its name.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DCryptoLicenseEvents_CumulativeRunTimeExceededEventHandler CumulativeRunTimeExceeded;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DCryptoLicenseEvents_RunTimeExceededEventHandler RunTimeExceeded;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DCryptoLicenseEvents_GetLocalMachineCodeEventHandler GetLocalMachineCode;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DCryptoLicenseEvents_IsMachineCodeValidEventHandler IsMachineCodeValid;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DCryptoLicenseEvents_FloatingHeartBeatEventHandler FloatingHeartBeat;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DCryptoLicenseEvents_LeaseExpiredEventHandler LeaseExpired;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DCryptoLicenseEvents_IsDeactivationRecordPresentEventHandler IsDeactivationRecordPresent;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DCryptoLicenseEvents_CreateDeactivationRecordEventHandler CreateDeactivationRecord;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DCryptoLicenseEvents_DeleteDeactivationRecordEventHandler DeleteDeactivationRecord;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DCryptoLicenseEvents_SaveEvaluationInfoEventHandler SaveEvaluationInfo;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DCryptoLicenseEvents_LoadEvaluationInfoEventHandler LoadEvaluationInfo;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DCryptoLicenseEvents_SaveCustomInfoEventHandler SaveCustomInfo;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _DCryptoLicenseEvents_LoadCustomInfoEventHandler LoadCustomInfo;
    }

    /// <summary>
    /// Defines the different license features that are supported.
    /// </summary>
    public enum LicenseFeatures
    {
        ///<summary>Default value for license features.</summary>
        LF_DoesNotMatter = 0,

        ///<summary>Used to specify license feature 1.</summary>
        LF_Feature1 = 1,

        ///<summary>Used to specify license feature 2.</summary>
        LF_Feature2 = 2,

        ///<summary>Used to specify license feature 3.</summary>
        LF_Feature3 = 4,

        ///<summary>Used to specify license feature 4.</summary>
        LF_Feature4 = 8,

        ///<summary>Used to specify license feature 5.</summary>
        LF_Feature5 = 0x10,

        ///<summary>Used to specify license feature 6.</summary>
        LF_Feature6 = 0x20,

        ///<summary>Used to specify license feature 7.</summary>
        LF_Feature7 = 0x40,

        ///<summary>Used to specify license feature 8.</summary>
        LF_Feature8 = 0x80,

        ///<summary>Used to specify license feature 9.</summary>
        LF_Feature9 = 0x100,

        ///<summary>Used to specify license feature 10.</summary>
        LF_Feature10 = 0x200,

        ///<summary>Used to specify license feature 11.</summary>
        LF_Feature11 = 0x400,

        ///<summary>Used to specify license feature 12.</summary>
        LF_Feature12 = 0x800,

        ///<summary>Used to specify license feature 13.</summary>
        LF_Feature13 = 0x1000,

        ///<summary>Used to specify license feature 14.</summary>
        LF_Feature14 = 0x2000,

        ///<summary>Used to specify license feature 15.</summary>
        LF_Feature15 = 0x4000,

        ///<summary>Used to specify license feature 16.</summary>
        LF_Feature16 = 0x8000,

        ///<summary>Used to specify license feature 17.</summary>
        LF_Feature17 = 0x10000,

        ///<summary>Used to specify license feature 18.</summary>
        LF_Feature18 = 0x20000,

        ///<summary>Used to specify license feature 19.</summary>
        LF_Feature19 = 0x40000,

        ///<summary>Used to specify license feature 20.</summary>
        LF_Feature20 = 0x80000,

        ///<summary>Used to specify license feature 21.</summary>
        LF_Feature21 = 0x100000,

        ///<summary>Used to specify license feature 22.</summary>
        LF_Feature22 = 0x200000,

        ///<summary>Used to specify license feature 23.</summary>
        LF_Feature23 = 0x400000,

        ///<summary>Used to specify license feature 24.</summary>
        LF_Feature24 = 0x800000,

        ///<summary>Used to specify license feature 25.</summary>
        LF_Feature25 = 0x1000000,

        ///<summary>Used to specify license feature 26.</summary>
        LF_Feature26 = 0x2000000,

        ///<summary>Used to specify license feature 27.</summary>
        LF_Feature27 = 0x4000000,

        ///<summary>Used to specify license feature 28.</summary>
        LF_Feature28 = 0x8000000,

        ///<summary>Used to specify license feature 29.</summary>
        LF_Feature29 = 0x10000000,

        ///<summary>Used to specify license feature 30.</summary>
        LF_Feature30 = 0x20000000,

        ///<summary>Used to specify license feature 31.</summary>
        LF_Feature31 = 0x40000000,

        ///<summary>Used to specify license feature 32.</summary>
        LF_Feature32 = -2147483648,
    }

    /// <summary>
    /// InterfaceIsIDispatch marks a dispatch-only interface, and FDispatchable marks it
    /// dispatchable. Calls go through IDispatch by DispId, so those ids must match the type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, Guid("DAA48122-D442-4345-AA1A-5A97862E3E10"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IUsageReport
    {
        [DispId(7), PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SendToService();
        /// <summary>
        /// The buffer is a VARIANT, normally the object returned by SaveToBuffer, passed back
        /// unchanged.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        bool SendToServiceFromBuffer([MarshalAs(UnmanagedType.Struct), In] object Buffer);
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        object SaveToBuffer();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10), PreserveSig]
        void AddCustomData([MarshalAs(UnmanagedType.BStr), In] string DataKey, [MarshalAs(UnmanagedType.BStr), In] string DataValue);
        /// <summary>
        /// Keys and values are separate VARIANT arrays; position in each array is the only link
        /// between a key and its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11), PreserveSig]
        void RecordFeature([MarshalAs(UnmanagedType.BStr), In] string FeatureName, [MarshalAs(UnmanagedType.Struct), In] object CustomDataKeys, [MarshalAs(UnmanagedType.Struct), In] object CustomDataValues);
        /// <summary>
        /// A start record and its end record share only the feature name passed in each call.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        void RecordFeatureStart([MarshalAs(UnmanagedType.BStr), In] string FeatureName, [MarshalAs(UnmanagedType.Struct), In] object CustomDataKeys, [MarshalAs(UnmanagedType.Struct), In] object CustomDataValues);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        void RecordFeatureEnd([In, MarshalAs(UnmanagedType.BStr)] string FeatureName, [MarshalAs(UnmanagedType.Struct), In] object CustomDataKeys, [MarshalAs(UnmanagedType.Struct), In] object CustomDataValues);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        bool SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        bool SendToServiceFromFile([MarshalAs(UnmanagedType.BStr), In] string FilePath);
        /// <summary>
        /// Both counters are in/out, so their starting values go to the component as well. Set them
        /// before the call if they must count from zero.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        void SendToServiceFromFolder([In, MarshalAs(UnmanagedType.BStr)] string FolderPath, [In, MarshalAs(UnmanagedType.BStr)] string ReportFilesExtension, [In, Out] ref int TotalSent, [In, Out] ref int TotalFound);
    }

    /// <summary>
    /// Defines the different results of a floating license heartbeat.
    /// </summary>
    public enum FloatingHeartBeatResult
    {
        ///<summary>Used to check the failure of HeartBeat.</summary>
        FHBR_Failed = 0,

        ///<summary>Used to check the success of HeartBeat.</summary>
        FHBR_Succeeded = 1,
    }

    /// <summary>
    /// Defines helper constants used for manipulating three state properties exposed by the product.
    /// </summary>
    public enum DefaultableBoolean
    {
        ///<summary>Use the default value.</summary>
        DB_Default = 0,

        ///<summary>Used to set the property to true.</summary>
        DB_True = 1,

        ///<summary>Used to set the property to false.</summary>
        DB_False = 2,
    }

    /// <summary>
    /// Defines the different license status codes that the product can return.
    /// </summary>
    public enum LicenseStatus
    {
        ///<summary>Returned when the license information is valid and passed all the licensing checks.</summary>
        LS_Valid = 0,

        ///<summary>Returned when the license information was not checked yet, or the license information is not yet loaded.</summary>
        LS_NotChecked = 1,

        ///<summary>Returned when the license serial code is not valid.</summary>
        LS_SerialCodeInvalid = 2,

        ///<summary>Returned when the license signature is not valid.</summary>
        LS_SignatureInvalid = 4,

        ///<summary>Returned when the license machine code is not valid.</summary>
        LS_MachineCodeInvalid = 8,

        ///<summary>Returned when the license is expired.</summary>
        LS_Expired = 0x10,

        ///<summary>Returned when the license usage mode is not valid for current version.</summary>
        LS_UsageModeInvalid = 0x20,

        /// <summary>
        /// Together with the other usage limits, this and the next flags form LS_EvaluationExpired.
        /// 0x6780 = 0x4000 + 0x2000 + 0x400 + 0x200 + 0x100 + 0x80, which covers cumulative run
        /// time, run time, trial tampering, executions, unique usage days and usage days.
        /// </summary>
        LS_ActivationFailed = 0x40,

        /// <summary>
        /// Part of the LS_EvaluationExpired mask, 0x6780.
        /// </summary>
        LS_UsageDaysExceeded = 0x80,

        /// <summary>
        /// Part of the LS_EvaluationExpired mask, 0x6780.
        /// </summary>
        LS_UniqueUsageDaysExceeded = 0x100,

        /// <summary>
        /// Part of the LS_EvaluationExpired mask, 0x6780.
        /// </summary>
        LS_ExecutionsExceeded = 0x200,

        ///<summary>Returned when the evaluation period has been tampered.</summary>
        LS_TrialTampered = 0x400,

        ///<summary>Used to indicate a generic failure.</summary>
        LS_GenericFailure = 0x800,

        ///<summary>Returned when the license number of instances had been exceeded.</summary>
        LS_InstancesExceeded = 0x1000,

        ///<summary>Returned when the run time of the app has been exceeded.</summary>
        LS_RunTimeExceeded = 0x2000,

        /// <summary>
        /// Part of the LS_EvaluationExpired mask, 0x6780. Test a status with (status &amp;
        /// LS_EvaluationExpired) != 0, not with equality, because several flags can be set at once.
        /// The same goes for LS_InValid, 0x7ffffd, which is every flag up to 0x400000 except 0x2.
        /// </summary>
        LS_CumulativeRunTimeExceeded = 0x4000,

        ///<summary>Returned when an operation that involves communication with the license service had failed.</summary>
        LS_ServiceNotificationFailed = 0x8000,

        ///<summary>Returned when the installation had been deactivated. Deactivation might be local or using the license service.</summary>
        LS_Deactivated = 0x10000,

        ///<summary>Returned when a debugger has been attached to the process.</summary>
        LS_DebuggerDetected = 0x20000,

        ///<summary>Returned when rollback of the local computer date has been detected.</summary>
        LS_DateRollbackDetected = 0x40000,

        ///<summary>Returned when the local date is not valid.</summary>
        LS_LocalTimeInvalid = 0x80000,

        ///<summary>Returned when the application is ran remotely.</summary>
        LS_RemoteSessionDetected = 0x100000,

        ///<summary>Returned when the license is being machine locked to the license service server machine.</summary>
        LS_LicenseServerMachineCodeInvalid = 0x200000,

        ///<summary>Indicates a failure to load or save the evaluation status.</summary>
        LS_EvaluationDataLoadSaveFailed = 0x400000,

        ///<summary>Used to check whether the license status is invalid or not.</summary>
        LS_InValid = 0x7ffffd,

        ///<summary>Used to determine whether the evaluation has expired or it is still valid.</summary>
        LS_EvaluationExpired = 0x6780,
    }

    /// <summary>
    /// Defines the different mechanisms used for storing license information.
    /// </summary>
    public enum LicenseStorageMode
    {
        /// <summary>
        /// 0 is the default of the enum, so an unset storage mode means no storage.
        /// </summary>
        LS_None = 0,

        LS_File = 1,

        LS_Registry = 2,
    }

    /// <summary>
    /// Defines the different machine code validation modes.
    /// </summary>
    public enum MachineCodeValidationResult
    {
        /// <summary>
        /// Default is 0 and differs from Valid. An unset result is neither a pass nor a fail, so
        /// check for MCVR_Valid explicitly.
        /// </summary>
        MCVR_Default = 0,

        MCVR_Valid = 1,

        MCVR_Invalid = 2,
    }

    /// <summary>
    /// Defines the different serial validation modes.
    /// </summary>
    public enum SerialValidationResult
    {
        ///<summary>Used to indicate that the serial has been correctly validated.</summary>
        SVR_Success = 0,

        ///<summary>Used to indicate that the serial didn&apos;t match all the embedded multi-spot logic.</summary>
        SVR_Failed = 1,

        ///<summary>Used to indicate a serial format error.</summary>
        SVR_NotASerial = 2,
    }

    /// <summary>
    /// Defines the all the supported encryption modes used for communication with the license service.
    /// </summary>
    public enum ServiceParamEncryptionMode
    {
        ///<summary>RSA based encryption.</summary>
        SPEM_RSA = 0,

        ///<summary>Compatible mode.</summary>
        SPEM_Compatible = 1,

        ///<summary>No encryption.</summary>
        SPEM_None = 2,
    }
}

#pragma warning restore 1591
