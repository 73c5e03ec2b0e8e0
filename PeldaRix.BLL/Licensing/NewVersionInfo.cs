namespace PeldaRix.Licensing
{
    /// <summary>
    /// Reply of the registration server to CheckForNewVersion.
    /// </summary>
    public class NewVersionInfo
    {
        public string ErrorMessage { get; set; }

        /// <summary>
        /// The version asked about is a beta that may still run.
        /// </summary>
        public bool IsBeta { get; set; }

        /// <summary>
        /// A newer version than the one asked about is available.
        /// </summary>
        public bool IsUpdate { get; set; }
    }
}
