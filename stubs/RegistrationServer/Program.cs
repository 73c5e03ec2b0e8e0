// Stand-in for the vendor's registration web service (the ApiBaseUrl app setting points at it),
// which cannot be had here. Listens on http://127.0.0.1:<port>/ and answers one request at a time.
//   mono RegistrationServer.exe [port] [data-folder]
// The port defaults to 8765, the data folder (settings.json, videos.json and the kept logs) to the
// folder of the exe.
using System;
using System.Net;

namespace RegistrationServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8765;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono RegistrationServer.exe [port] [data-folder]");
                return 2;
            }
            string dataFolder = args.Length > 1 ? args[1] : AppDomain.CurrentDomain.BaseDirectory;
            Service service = new Service(dataFolder);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:{0}/ (data in {1})", port, dataFolder);
            while (true)
            {
                service.Handle(listener.GetContext());
            }
        }
    }
}
