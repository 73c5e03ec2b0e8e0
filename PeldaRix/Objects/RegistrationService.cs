/*
 * Wraps the remote registration web API: each method posts its arguments as a JSON object to
 * baseUrl plus an action name and reads the response body as a typed result. Every call creates
 * its own HttpClient and catches all exceptions. Network errors, timeouts, unreadable bodies and
 * non-success status codes therefore come back as null for the ActivationInfo and NewVersionInfo
 * calls and as false for the bool calls. Callers cannot tell a refusal from an outage, and none of
 * these methods throws.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using PeldaRix.Licensing;
using System.Configuration;

namespace PeldaRix.Objects
{
    public class RegistrationService
    {
        /// <summary>
        /// Read once per instance from the ApiBaseUrl app setting with /Registration appended, and
        /// a missing or blank setting falls back to the built-in address. A setting value X gives
        /// X/Registration, so CheckForNewVersion posts to X/Registration/CheckForNewVersion, and a
        /// trailing slash in the setting yields a doubled slash.
        /// </summary>
        private string baseUrl = string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["ApiBaseUrl"]) ? "https://registration.example/Registration" : ConfigurationManager.AppSettings["ApiBaseUrl"] + "/Registration";

        public async Task<NewVersionInfo> CheckForNewVersion(string versionNumber, string editionCode, string activationCode)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // Sent as AppName alongside the version, edition and activation codes; no
                    // other call here sends an application name.
                    string app = "TS";
                    // The anonymous type's property names become the JSON field names, so renaming
                    // one changes what the server receives.
                    var request = new { VersionNumber = versionNumber, EditionCode = editionCode, ActivationCode = activationCode, AppName = app };
                    HttpResponseMessage response = await client.PostAsJsonAsync(baseUrl + "/CheckForNewVersion", request);

                    // A non-success status leaves the using block and reaches the null return
                    // below rather than throwing.
                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsAsync<NewVersionInfo>();
                    }
                }
            }
            catch { }
            return null;
        }

        public async Task<ActivationInfo> GetActivationCode(string productCode, string regcode, string machineCode, string versionNumber)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    var request = new { ProductCode = productCode, RegistrationCode = regcode, MachineCode = machineCode, VersionNumber = versionNumber };
                    HttpResponseMessage response = await client.PostAsJsonAsync(baseUrl + "/GetActivationCode", request);

                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsAsync<ActivationInfo>();
                    }
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Sends the expired activation code together with the machine code and version, and any
        /// failure yields null like the other calls.
        /// </summary>
        public async Task<ActivationInfo> RenewActivationCode(string expiredActivationCode, string machineCode, string versionNumber)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    var request = new { ExpiredActivationCode = expiredActivationCode, MachineCode = machineCode, VersionNumber = versionNumber };
                    HttpResponseMessage response = await client.PostAsJsonAsync(baseUrl + "/RenewActivationCode", request);

                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsAsync<ActivationInfo>();
                    }
                }
            }
            catch { }
            return null;
        }

        public async Task<ActivationInfo> GetShortUserActivationCode(string productCode, string regcode, string firstName, string lastName, string middleInitial)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    var request = new { ProductCode = productCode, RegistrationCode = regcode, FirstName = firstName, LastName = lastName, MiddleInitial = middleInitial };
                    HttpResponseMessage response = await client.PostAsJsonAsync(baseUrl + "/GetShortUserActivationCode", request);

                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsAsync<ActivationInfo>();
                    }
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// The name parameters come in a different order from GetShortUserActivationCode, firstName
        /// then middleInitial then lastName, but the JSON property names keep them apart on the
        /// wire.
        /// </summary>
        public async Task<ActivationInfo> GetUserMaintenanceActivationCode(string oldUserActivationCode, string maintenanceCode, string firstName, string middleInitial, string lastName, char maintenanceAction)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    var request = new { OldUserActivationCode = oldUserActivationCode, MaintenanceCode = maintenanceCode, FirstName = firstName, MiddleInitial = middleInitial, LastName = lastName, MaintenanceAction = maintenanceAction };
                    HttpResponseMessage response = await client.PostAsJsonAsync(baseUrl + "/GetUserMaintenanceActivationCode", request);

                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsAsync<ActivationInfo>();
                    }
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// On success the result is whatever bool the server sends back. False also covers any
        /// error, so it cannot be read as a definite refusal.
        /// </summary>
        public async Task<bool> LogUserMaintenance(string regcode, string firstName, string middleInitial, string lastName, string notes, string previousActivationCode)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    var request = new { RegistrationCode = regcode, FirstName = firstName, MiddleInitial = middleInitial, LastName = lastName, Notes = notes, PreviousActivationCode = previousActivationCode };
                    HttpResponseMessage response = await client.PostAsJsonAsync(baseUrl + "/LogUserMaintenance", request);

                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsAsync<bool>();
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// The exception text is sent as a plain string field. As with logging, false covers both a
        /// rejected request and a failed call.
        /// </summary>
        public async Task<bool> SubmitSupportRequest(string activationCode, string versionNumber, string company, string name, string phone, string email, string message, string exception)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    var request = new { ActivationCode = activationCode, VersionNumber = versionNumber, Company = company, Name = name, Phone = phone, Email = email, Message = message, Exception = exception };
                    HttpResponseMessage response = await client.PostAsJsonAsync(baseUrl + "/SubmitSupportRequest", request);

                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsAsync<bool>();
                    }
                }
            }
            catch { }
            return false;
        }
    }
}
