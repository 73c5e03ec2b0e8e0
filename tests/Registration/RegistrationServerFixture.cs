using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;

namespace PeldaRix.Tests.Registration
{
    /// <summary>
    /// The registration stand-in (stubs/RegistrationServer) listening on a free 127.0.0.1 port with
    /// its data in a new temp folder, and the program's ApiBaseUrl pointed at it; stopped and
    /// deleted on Dispose.
    /// </summary>
    internal sealed class RegistrationServerFixture : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _oldApiBaseUrl = ConfigurationManager.AppSettings["ApiBaseUrl"];

        public RegistrationServerFixture(string newestVersion)
        {
            Folder = Path.Combine(Path.GetTempPath(), "peldarix-registration-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Path.Combine(Folder, "settings.json"), "{ \"NewestVersion\": \"" + newestVersion + "\", \"BetaVersions\": [] }");

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            RegistrationServer.Service service = new RegistrationServer.Service(Folder);
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = _listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    service.Handle(context);
                }
            });
            thread.IsBackground = true;
            thread.Start();
            SetAppSetting("ApiBaseUrl", "http://127.0.0.1:" + port);
        }

        public string Folder { get; private set; }

        public void Dispose()
        {
            _listener.Close();
            SetAppSetting("ApiBaseUrl", _oldApiBaseUrl);
            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// Changes an app setting of the running test host, as the program's app.config would give
        /// it (Mono's configuration system rebuilds AppSettings from this section on each read).
        /// </summary>
        private static void SetAppSetting(string key, string value)
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            System.Configuration.Configuration configuration = (System.Configuration.Configuration)system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            configuration.AppSettings.Settings.Remove(key);
            if (value != null)
            {
                configuration.AppSettings.Settings.Add(key, value);
            }
        }
    }
}
