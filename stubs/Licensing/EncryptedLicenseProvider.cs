// Stand-in for the licence-key library's EncryptedLicenseProvider (the library cannot be had here).
// It validates no key: every key, and so every licence file, is refused.
using System.IO;

namespace PeldaRix.Licensing
{
    public class EncryptedLicenseProvider
    {
        /// <summary>
        /// The real library takes the product's key parameters here; the stand-in keeps nothing.
        /// </summary>
        public static void SetParameters(string parameters)
        {
        }

        /// <summary>
        /// Returns the decoded licence, or null for a key that does not validate: here always null.
        /// </summary>
        public EncryptedLicense ValidateLicenseKey(string licenseKey)
        {
            return null;
        }

        /// <summary>
        /// Writes the key to the licence file. The key is checked again whenever the file is read,
        /// so a written key passes nothing.
        /// </summary>
        public void InstallLicense(string licenseFile, string licenseKey)
        {
            File.WriteAllText(licenseFile, licenseKey);
        }
    }
}
