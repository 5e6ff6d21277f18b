/*
 * Handler type for IsMachineCodeValid; the verdict is written through ref IsValid.
 */
namespace EvdaRel
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DCryptoLicenseEvents_IsMachineCodeValidEventHandler(ref MachineCodeValidationResult IsValid);
}
