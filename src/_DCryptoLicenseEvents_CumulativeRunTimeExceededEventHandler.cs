/*
 * Parameterless handler type for CumulativeRunTimeExceeded, kept hidden from COM by
 * ComVisible(false).
 */
namespace EvdaRel
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DCryptoLicenseEvents_CumulativeRunTimeExceededEventHandler();
}
