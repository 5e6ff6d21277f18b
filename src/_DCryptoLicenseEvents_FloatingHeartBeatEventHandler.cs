/*
 * Handler type for FloatingHeartBeat; both arguments are by value, so nothing returns.
 */
namespace EvdaRel
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DCryptoLicenseEvents_FloatingHeartBeatEventHandler(FloatingHeartBeatResult result, bool exceptionOccurred);
}
