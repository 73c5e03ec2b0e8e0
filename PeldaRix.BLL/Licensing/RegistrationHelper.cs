using System;

namespace PeldaRix.Licensing
{
    /// <summary>
    /// Where the installed licence lives and which key parameters validate it.
    /// </summary>
    public static class RegistrationHelper
    {
        /// <summary>
        /// The licence file. Beta mode moves it to the PeldaRix-Beta folder; the old location
        /// %ProgramData%\Peldarix.lic is migrated here at start-up.
        /// </summary>
        public static string LicensePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\FENRERA Technologies\PeldaRix\Peldarix.lic";

        /// <summary>
        /// Handed to EncryptedLicenseProvider.SetParameters. The product's key parameters are not
        /// in the tree, so none are given and no key can validate against them.
        /// </summary>
        public static string LicenceParameters = string.Empty;
    }
}
