// Stand-in for the vendor's registration web service: the endpoints the program calls.
//   POST /Registration/<action>   RegistrationService posts JSON to ApiBaseUrl + "/Registration/" + action
//   GET  /PeldaRixApi/GetInterventionVideoUrlsByGroupId/{groupId}   Library/Video, from ApiBaseUrl
// Every activation request is refused with an error message, which the activation wizard shows;
// no activation code is ever issued. Support requests and user-maintenance logs are appended to
// files in the data folder. Anything else is answered 404, an unreadable body 400.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RegistrationServer
{
    public class Service
    {
        private const string RegistrationPath = "/Registration/";
        private const string VideoPath = "/PeldaRixApi/GetInterventionVideoUrlsByGroupId/";
        private const string Refusal = "Activation refused: this registration server issues no activation codes.";

        private readonly string dataFolder;

        public Service(string dataFolder)
        {
            this.dataFolder = dataFolder;
        }

        public void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath;
            object answer = null;
            int status = 200;
            try
            {
                if (request.HttpMethod == "POST" && path.StartsWith(RegistrationPath, StringComparison.OrdinalIgnoreCase))
                {
                    string body;
                    using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    {
                        body = reader.ReadToEnd();
                    }
                    answer = this.Post(path.Substring(RegistrationPath.Length), JObject.Parse(body));
                }
                else if (request.HttpMethod == "GET" && path.StartsWith(VideoPath, StringComparison.OrdinalIgnoreCase))
                {
                    short groupId;
                    if (short.TryParse(path.Substring(VideoPath.Length), out groupId))
                    {
                        answer = this.ReadData<InterventionUrl[]>("videos.json").Where(v => v.GroupId == groupId).ToArray();
                    }
                }
                if (answer == null)
                {
                    status = 404;
                }
            }
            catch (JsonException)
            {
                status = 400;
            }

            HttpListenerResponse response = context.Response;
            response.StatusCode = status;
            if (answer != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
                response.ContentType = "application/json; charset=utf-8";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            response.Close();
            Console.WriteLine("{0} {1} -> {2}", request.HttpMethod, path, status);
        }

        private object Post(string action, JObject request)
        {
            switch (action)
            {
                case "CheckForNewVersion":
                    return this.CheckForNewVersion((string)request["VersionNumber"]);
                case "GetActivationCode":
                case "RenewActivationCode":
                case "GetShortUserActivationCode":
                case "GetUserMaintenanceActivationCode":
                    return new ActivationInfo { ErrorMessage = Refusal };
                case "LogUserMaintenance":
                    return this.Keep("user-maintenance.log", request);
                case "SubmitSupportRequest":
                    return this.Keep("support-requests.log", request);
            }
            return null;
        }

        /// <summary>
        /// IsUpdate when the version asked about is older than the newest one in settings.json;
        /// IsBeta when it is one of the beta versions listed there.
        /// </summary>
        private NewVersionInfo CheckForNewVersion(string versionNumber)
        {
            Settings settings = this.ReadData<Settings>("settings.json");
            Version version;
            if (!Version.TryParse(versionNumber, out version))
            {
                return new NewVersionInfo { ErrorMessage = "Unknown version number: " + versionNumber };
            }
            return new NewVersionInfo
            {
                IsBeta = settings.BetaVersions.Contains(versionNumber),
                IsUpdate = version < Version.Parse(settings.NewestVersion)
            };
        }

        /// <summary>
        /// Appends the request, with the time it came, as one JSON line; the caller reads true.
        /// </summary>
        private bool Keep(string fileName, JObject request)
        {
            request.AddFirst(new JProperty("Received", DateTime.Now));
            File.AppendAllText(Path.Combine(this.dataFolder, fileName), request.ToString(Formatting.None) + Environment.NewLine);
            return true;
        }

        private T ReadData<T>(string fileName)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(Path.Combine(this.dataFolder, fileName)));
        }

        /// <summary>
        /// The JSON shapes the program reads (PeldaRix.Licensing.ActivationInfo, NewVersionInfo,
        /// Library.Video.InterventionUrl) and the server's own settings.
        /// </summary>
        private class ActivationInfo
        {
            public string ActivationCode { get; set; }
            public string ErrorMessage { get; set; }
        }

        private class NewVersionInfo
        {
            public string ErrorMessage { get; set; }
            public bool IsBeta { get; set; }
            public bool IsUpdate { get; set; }
        }

        private class InterventionUrl
        {
            public short GroupId { get; set; }
            public short ProblemNumber { get; set; }
            public short InterventionNumber { get; set; }
            public string Url { get; set; }
        }

        private class Settings
        {
            public string NewestVersion { get; set; }
            public string[] BetaVersions { get; set; }
        }
    }
}
