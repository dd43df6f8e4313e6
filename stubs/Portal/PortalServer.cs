// Stand-in for the SyviRio portal server: a small HTTP server on 127.0.0.1 that answers the calls of
// OfficeAPI.SyviRioApi. Its user, password and version come from the command line. It is also the
// licence server, and as such it always refuses a licence.
//
//   mono Portal.exe PORT USER PASSWORD VERSION
//
// GET /api/version             the version ("6.9.2") for the right credentials (HTTP Basic), else 401
// GET /api/licence/{plugin}    "false" for the right credentials, else 401
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Portal
{
    public class PortalServer
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _credentials;
        private readonly string _version;

        public PortalServer(int port, string user, string password, string version)
        {
            _credentials = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
            _version = version;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public static void Main(string[] args)
        {
            new PortalServer(int.Parse(args[0]), args[1], args[2], args[3]);
            Console.WriteLine("Stand-in SyviRio portal on http://127.0.0.1:" + args[0] + "/ (Ctrl+C to stop)");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (_listener.IsListening)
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
                string path = context.Request.Url.AbsolutePath;
                if (context.Request.Headers["Authorization"] != _credentials)
                    Answer(context, 401, "Invalid user name or password.");
                else if (path == "/api/version")
                    Answer(context, 200, _version);
                else if (path.StartsWith("/api/licence/"))
                    Answer(context, 200, "false");
                else
                    Answer(context, 404, "Not found.");
            }
        }

        private static void Answer(HttpListenerContext context, int status, string body)
        {
            byte[] data = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.ContentLength64 = data.Length;
            using (Stream output = context.Response.OutputStream)
                output.Write(data, 0, data.Length);
        }
    }
}
