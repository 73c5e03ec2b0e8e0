using FENRERA.Configuration;
using System;
using System.Threading.Tasks;
using PeldaRix.BLL;
using PeldaRix.Licensing;
using PeldaRix.Objects;

namespace PeldaRix
{
    /// <summary>
    /// Decides when to look for a newer release and records the time of each check that returns
    /// without an error message.
    /// </summary>
    public class UpdateCheck
    {
        private NewVersionInfo _newVersion;
        public NewVersionInfo NewVersion { get { return _newVersion; } }

        /// <summary>
        /// Returns a value indicating whether it is time for the application to check for a newer version of itself.
        /// </summary>
        /// <returns>Returns true is an check should occur.  Otherwise false.</returns>
        public bool TimeToCheck()
        {
            bool enabled = new Setting("Setting").GetValue("General", "Check for Application Updates Enabled", false);

            var checkFrequency = BLL.Common.UpdateCheckFrequency;
            // A frequency of Never disables checking even when the setting is on, and the setting
            // defaults to off when absent.
            if (checkFrequency == BLL.Common.CheckFrequency.Never || !enabled) return false;

            bool check = false;
            var lastCheck = BLL.Common.LastUpdateCheck;
            // With no recorded check, the first call always checks.
            if (!lastCheck.HasValue)
                check = true;
            else
            {
                // Dates are compared without time of day, so a check made late yesterday is due
                // again today.
                if (checkFrequency == BLL.Common.CheckFrequency.Daily && lastCheck.Value.Date.AddDays(1) <= DateTime.Today)
                    check = true;

                else if (checkFrequency == BLL.Common.CheckFrequency.Weekly && lastCheck.Value.Date.AddDays(7) <= DateTime.Today)
                    check = true;

                else if (checkFrequency == BLL.Common.CheckFrequency.Monthly && lastCheck.Value.Date.AddMonths(1) <= DateTime.Today)
                    check = true;
            }

            return check;
        }

        /// <summary>
        /// Returns an object containing details about a new version of PeldaRix.  If they are not null, initiate the System Update process.
        /// </summary>
        /// <returns>Results of the check</returns>
        public async Task<NewVersionInfo> CheckForNewVersion(string version)
        {
            RegistrationService update = new RegistrationService();
            try
            {
                // Keeps the result so NewVersion can return it after this call.
                this._newVersion = await update.CheckForNewVersion(version, BLL.Common.EditionCode, BLL.Common.ActivationCode);
            }
            catch
            {
                // Any failure of the service counts as no result, and the last check time is left
                // alone so the next run retries.
                return null;
            }
            
            // Only a clean answer moves the schedule forward. A null result or one carrying an
            // error leaves it due.
            if (_newVersion != null && string.IsNullOrEmpty(_newVersion.ErrorMessage))
                BLL.Common.LastUpdateCheck = DateTime.Now;

            return _newVersion;
        }
    }
}
