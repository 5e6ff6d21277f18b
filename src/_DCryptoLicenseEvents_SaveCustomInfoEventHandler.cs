/*
 * Handler type for SaveCustomInfo; the data comes in only, and Handled reports back by reference.
 */
namespace EvdaRel
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DCryptoLicenseEvents_SaveCustomInfoEventHandler([In, MarshalAs(UnmanagedType.Struct)] object CustomInfoData, ref bool Handled);
}
