/*
 * Declares a dispatch-only COM interface with thirteen members, DispIds 1 to 13. Callers reach it
 * only through IDispatch::Invoke by DispId, not through a vtable, so each DispId, not declaration
 * order, binds a call to its method. Members with ref parameters are replies: the handler assigns
 * the value and it is marshalled back to the caller. Members without them only notify. The
 * delegate types in the other files copy these signatures one by one.
 */
namespace EvdaRel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDispatchable and InterfaceIsIDispatch make every call go through Invoke. Changing a DispId
    /// would send the caller's call to a different method or to none.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("7D5E5063-1D93-407D-A07F-DD70CDDD93BA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCryptoLicenseEvents
    {
        /// <summary>
        /// PreserveSig, repeated on each member, keeps the void signature as declared rather than
        /// an HRESULT rewrite. EventResult is by reference, so the handler's assignment becomes the
        /// answer for this RecordID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(8)]
        void CreateDeactivationRecord([In, MarshalAs(UnmanagedType.BStr)] string RecordID, ref DefaultableBoolean EventResult);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void CumulativeRunTimeExceeded();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(9)]
        void DeleteDeactivationRecord([In, MarshalAs(UnmanagedType.BStr)] string RecordID, ref DefaultableBoolean EventResult);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(5)]
        void FloatingHeartBeat(FloatingHeartBeatResult result, bool exceptionOccurred);
        /// <summary>
        /// MachineCode is a VARIANT marshalled both in and out, so an object the handler assigns is
        /// returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void GetLocalMachineCode([In, Out, MarshalAs(UnmanagedType.Struct)] ref object MachineCode);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(7)]
        void IsDeactivationRecordPresent([In, MarshalAs(UnmanagedType.BStr)] string RecordID, ref DefaultableBoolean EventResult);
        /// <summary>
        /// IsValid comes by reference, and the handler gives its verdict by assigning it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void IsMachineCodeValid(ref MachineCodeValidationResult IsValid);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(6)]
        void LeaseExpired();
        /// <summary>
        /// CustomInfoData is in/out, so the handler can hand loaded data back by assigning the
        /// VARIANT.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void LoadCustomInfo([In, Out, MarshalAs(UnmanagedType.Struct)] ref object CustomInfoData);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(11)]
        void LoadEvaluationInfo([In, Out, MarshalAs(UnmanagedType.Struct)] ref object EvalData);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void RunTimeExceeded();
        /// <summary>
        /// CustomInfoData is in-only, so reassigning it does not reach the caller. Only Handled is
        /// returned by reference.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SaveCustomInfo([In, MarshalAs(UnmanagedType.Struct)] object CustomInfoData, ref bool Handled);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(10)]
        void SaveEvaluationInfo([In, MarshalAs(UnmanagedType.Struct)] object EvalData, ref bool Handled);
    }
}
