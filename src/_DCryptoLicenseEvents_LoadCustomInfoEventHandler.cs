/*
 * Handler type for LoadCustomInfo; CustomInfoData is marshalled in and out so the handler can
 * supply it.
 */
namespace EvdaRel
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DCryptoLicenseEvents_LoadCustomInfoEventHandler([In, Out, MarshalAs(UnmanagedType.Struct)] ref object CustomInfoData);
}
