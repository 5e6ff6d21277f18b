/*
 * Parameterless handler type for RunTimeExceeded, kept hidden from COM by ComVisible(false).
 */
namespace EvdaRel
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DCryptoLicenseEvents_RunTimeExceededEventHandler();
}
