/*
 * Handler type for LoadEvaluationInfo; EvalData is in/out so the handler can supply it.
 */
namespace EvdaRel
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DCryptoLicenseEvents_LoadEvaluationInfoEventHandler([In, Out, MarshalAs(UnmanagedType.Struct)] ref object EvalData);
}
