/*
 * Handler type for GetLocalMachineCode, taking the VARIANT machine code by reference.
 */
namespace EvdaRel
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DCryptoLicenseEvents_GetLocalMachineCodeEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object MachineCode);
}
