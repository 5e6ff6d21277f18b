namespace EvdaRel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface callers create: `new CryptoLicense()` compiles to `new
    /// CryptoLicenseClass()`. It shares the Guid of the default interface _DCryptoLicense and adds
    /// no members of its own.
    /// </summary>
    [ComImport, Guid("0B8DDD9E-6A7C-4582-9177-24051EE61E55"), CoClass(typeof(CryptoLicenseClass))]
    public interface CryptoLicense : _DCryptoLicense, _DCryptoLicenseEvents_Event
    {
    }
}
