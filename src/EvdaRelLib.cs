/*
 * Declares managed views of COM types so .NET code can call a native library: a creatable class,
 * UsageReportClass, and a dispatch-only interface, _DCryptoLicense. No member has a managed body;
 * each extern call is forwarded by the runtime to the underlying COM object, with strings
 * marshaled as BSTRs and object parameters as VARIANTs. The interface's CreateUsageReport is
 * declared to return UsageReport, one of the interfaces UsageReportClass lists, so the two types
 * meet there. The Guid and DispId values must match the registered type library, because the
 * runtime uses them to locate the class and to dispatch each call.
 */
namespace EvdaRel {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport with FCanCreate lets new UsageReportClass() create the COM object from the class
    /// identifier in the Guid attribute. ClassInterfaceType.None means no class interface is
    /// generated, so callers reach these methods through the interfaces the class lists.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("AB3CD6DE-A4F6-40AD-826C-52CF6DE380FB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class UsageReportClass : IUsageReport, UsageReport {
        
        /// <summary>
        /// Every extern in this class works the same way: InternalCall tells the runtime to supply
        /// the body, which forwards the call to the COM object. DispId records the dispatch
        /// identifier that late-bound callers use, so renumbering one breaks calls made by id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern bool SendToService();

        /// <summary>
        /// Buffer is marshaled as a VARIANT, the same marshaling SaveToBuffer uses for its return
        /// value, so an object returned by SaveToBuffer can be passed back here without any
        /// conversion on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern bool SendToServiceFromBuffer([MarshalAs(UnmanagedType.Struct)] [In] object Buffer);

        /// <summary>
        /// The VARIANT result is converted to a managed object whose runtime type is set by the
        /// native side, so callers must cast it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SaveToBuffer();

        /// <summary>
        /// Key and value each cross as a BSTR; a null managed string becomes a null BSTR, and how
        /// that is treated is decided natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void AddCustomData([MarshalAs(UnmanagedType.BStr)] [In] string DataKey, [MarshalAs(UnmanagedType.BStr)] [In] string DataValue);

        /// <summary>
        /// Keys and values travel as two separate VARIANT parameters rather than one map, so
        /// callers pass two parallel collections; nothing on the managed side checks that they
        /// match in length.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void RecordFeature([MarshalAs(UnmanagedType.BStr)] [In] string FeatureName, [MarshalAs(UnmanagedType.Struct)] [In] object CustomDataKeys, [MarshalAs(UnmanagedType.Struct)] [In] object CustomDataValues);

        /// <summary>
        /// Start and end share RecordFeature's parameter shape. This class keeps no managed state,
        /// so nothing here ties a start to its end; any pairing by FeatureName happens natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void RecordFeatureStart([MarshalAs(UnmanagedType.BStr)] [In] string FeatureName, [MarshalAs(UnmanagedType.Struct)] [In] object CustomDataKeys, [MarshalAs(UnmanagedType.Struct)] [In] object CustomDataValues);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void RecordFeatureEnd([MarshalAs(UnmanagedType.BStr)] [In] string FeatureName, [MarshalAs(UnmanagedType.Struct)] [In] object CustomDataKeys, [MarshalAs(UnmanagedType.Struct)] [In] object CustomDataValues);

        /// <summary>
        /// The outcome is reported only as a bool, and the path is handed over as a BSTR without
        /// any managed-side check that it exists or is writable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern bool SaveToFile([MarshalAs(UnmanagedType.BStr)] [In] string FilePath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool SendToServiceFromFile([MarshalAs(UnmanagedType.BStr)] [In] string FilePath);

        /// <summary>
        /// TotalSent and TotalFound are passed by reference, so the caller's starting values are
        /// sent in and the native method can write both counts back into the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void SendToServiceFromFolder([MarshalAs(UnmanagedType.BStr)] [In] string FolderPath, [MarshalAs(UnmanagedType.BStr)] [In] string ReportFilesExtension, ref int TotalSent, ref int TotalFound);
    }

    /// <summary>
    /// InterfaceIsIDispatch makes every call on this interface late-bound: the runtime invokes
    /// IDispatch with the member's DispId rather than a vtable slot, so the DispId values, not the
    /// member order, must match the type library. FHidden hides the interface in type browsers, and
    /// FDispatchable marks it as derived from IDispatch.
    /// </summary>
    [Guid("0B8DDD9E-6A7C-4582-9177-24051EE61E55")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _DCryptoLicense {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        bool Load();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        bool Save();
        
        /// <summary>
        /// src is marshaled as an IDispatch pointer, so the object passed must be dispatchable; a
        /// COM object obtained from this library passes its own pointer, while a managed object is
        /// wrapped for COM before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        void CopySettingsFrom([MarshalAs(UnmanagedType.IDispatch)] [In] object src);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptString([MarshalAs(UnmanagedType.BStr)] [In] string str);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        void Dispose();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptString([MarshalAs(UnmanagedType.BStr)] [In] string str);
        
        /// <summary>
        /// paramNames and paramValues are separate VARIANTs, like the keys and values RecordFeature
        /// takes, and the reply comes back as a single BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryWebService([MarshalAs(UnmanagedType.BStr)] [In] string methodName, [MarshalAs(UnmanagedType.Struct)] [In] object paramNames, [MarshalAs(UnmanagedType.Struct)] [In] object paramValues);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        bool Remove();
        
        /// <summary>
        /// The managed side puts no range on feature; any check of its bounds is made natively.
        /// IsFeaturePresentEx below takes the same int and bool shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        bool IsFeaturePresent(int feature, bool considerHigherFeatures);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        bool IsEvaluationExpired();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        bool IsEvaluationLicense();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        bool GetLicenseFromProfile([MarshalAs(UnmanagedType.BStr)] [In] string ProfileName, [MarshalAs(UnmanagedType.BStr)] [In] string UserData);
        
        /// <summary>
        /// The Encode methods take a VARIANT blob and return a BSTR, and the Decode methods do the
        /// reverse, so the object a Decode call returns can be passed to the matching Encode call
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncodeToBase64String([MarshalAs(UnmanagedType.Struct)] [In] object DataBlob);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DecodeFromBase64String([MarshalAs(UnmanagedType.BStr)] [In] string EncodedStr);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        void ResetEvaluationInfo();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        bool IsEvaluationTampered();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        bool IsLicenseDisabledInService();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Deactivate();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        bool ValidateSignature();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncodeToBase32String([MarshalAs(UnmanagedType.Struct)] [In] object DataBlob);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DecodeFromBase32String([MarshalAs(UnmanagedType.BStr)] [In] string EncodedStr);
        
        /// <summary>
        /// Both conversions are string to string, so a value can move between the two encodings
        /// without first being decoded to a VARIANT blob.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Base32StringToBase64String([MarshalAs(UnmanagedType.BStr)] [In] string base32String);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Base64StringToBase32String([MarshalAs(UnmanagedType.BStr)] [In] string base64String);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(98)]
        bool IsSerial([MarshalAs(UnmanagedType.BStr)] [In] string SerialSting);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(99)]
        SerialValidationResult GetLicenseFromSerial([MarshalAs(UnmanagedType.BStr)] [In] string serial, [MarshalAs(UnmanagedType.BStr)] [In] string UserData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        bool IsFeaturePresentEx(int bitNum, bool considerHigherFeatures);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeactivateLocally();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(102)]
        bool DeleteDeactivationRecord();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(103)]
        int GetCurrentActivationCount();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PingLicenseService();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(105)]
        bool EnableInLicenseService();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(106)]
        bool DisableInLicenseService();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(107)]
        void ResetStatus();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(108)]
        void RemoveCustomInfo([MarshalAs(UnmanagedType.BStr)] [In] string key);
        
        /// <summary>
        /// value is passed in and out as a BSTR: the caller's current string is sent, and whatever
        /// the native side leaves there is copied back on return whether the result is true or
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(109)]
        bool TryGetCustomInfo([MarshalAs(UnmanagedType.BStr)] [In] string key, [MarshalAs(UnmanagedType.BStr)] [In] [Out] ref string value);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(110)]
        void SetCustomInfo([MarshalAs(UnmanagedType.BStr)] [In] string key, [MarshalAs(UnmanagedType.BStr)] [In] string value);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(111)]
        void ResetCustomInfo();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(112)]
        bool IsCurrentMachineActivated();
        
        /// <summary>
        /// The returned COM interface pointer is wrapped for managed use and typed as UsageReport,
        /// the interface that UsageReportClass also implements.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(113)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UsageReport CreateUsageReport();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(114)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLicenseStatusAsString();
        
        /// <summary>
        /// StatusCode has the same LicenseStatus type that RenewLease returns, so a status from
        /// RenewLease can be passed straight in.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(115)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStatusExceptionMessage(LicenseStatus StatusCode);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(116)]
        bool RenewLicense([MarshalAs(UnmanagedType.BStr)] [In] string UserData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(117)]
        bool UpdateLicense([MarshalAs(UnmanagedType.BStr)] [In] string UserData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(118)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRecordGUID([MarshalAs(UnmanagedType.BStr)] [In] string recordKey);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(119)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSerialFromProfile([MarshalAs(UnmanagedType.BStr)] [In] string ProfileName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(120)]
        int GetRemainingActivationCount();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(121)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserDataFieldValue([MarshalAs(UnmanagedType.BStr)] [In] string FieldName, [MarshalAs(UnmanagedType.BStr)] [In] string Separator);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(122)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAllStatusExceptionsAsString();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(123)]
        bool RetriveLicenseCodeFromService([MarshalAs(UnmanagedType.BStr)] [In] string filename);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeactivateLicenseService();
        
        /// <summary>
        /// The result is a LicenseStatus value rather than a bool, unlike SurrenderLease below.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(125)]
        LicenseStatus RenewLease();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(126)]
        bool SurrenderLease();
        
        /// <summary>
        /// -552 is the standard dispatch identifier reserved for an About box, which is why this
        /// member's id sits apart from the 75 to 126 sequence used above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
    }
}
