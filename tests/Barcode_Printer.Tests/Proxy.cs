/*
 * Test-only: a loopback server in front of the web service replacement. It hands each request on
 * and gives back the answer, after Change has had its say on the path, status and body, so a test
 * can make the service answer as a failing or odd one would.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Barcode_Printer.Tests
{
    public sealed class Proxy : IDisposable
    {
        /// <summary>
        /// Serve pulls requests from this listener until Dispose closes it.
        /// </summary>
        readonly HttpListener listener = new HttpListener();
        readonly HttpClient client = new HttpClient();
        readonly string target;
        /// <summary>
        /// Set by the field initializer, so the port is chosen before the constructor registers it
        /// as the listener's prefix.
        /// </summary>
        public readonly string BaseUrl = "http://127.0.0.1:" + FreePort() + "/";
        /// <summary>
        /// Gets the request's RawUrl, which keeps its leading slash and query, and the upstream
        /// (status, body) pair; whatever it returns is what the caller receives. The default passes
        /// the answer through unchanged, and a test may replace it at any time.
        /// </summary>
        public Func<string, Tuple<int, string>, Tuple<int, string>> Change = (path, answer) => answer;

        public Proxy(string target)
        {
            this.target = target;
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            // Runs on a pool thread so the constructor returns at once; the listener is already
            // started, so early requests wait in its queue.
            Task.Run(Serve);
        }

        /// <summary>
        /// Binding to port 0 makes the system pick an unused loopback port, which is read back and
        /// then released by Stop.
        /// </summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContextAsync throws once Dispose has closed the listener, and returning here
                // ends the loop.
                try { ctx = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                var request = ctx.Request;
                // The target is expected to end with '/'; trimming RawUrl's slash turns
                // "/api/x?y=1" into target + "api/x?y=1".
                var forward = new HttpRequestMessage(new HttpMethod(request.HttpMethod), target + request.RawUrl.TrimStart('/'));
                // Authorization is the only request header copied over, apart from the content
                // type below.
                if (request.Headers["Authorization"] != null)
                    forward.Headers.TryAddWithoutValidation("Authorization", request.Headers["Authorization"]);
                if (request.HasEntityBody)
                {
                    // The body is read as text and sent on with the incoming content type.
                    forward.Content = new StringContent(new StreamReader(request.InputStream).ReadToEnd());
                    forward.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(request.ContentType);
                }
                var response = await client.SendAsync(forward);
                var answer = Change(request.RawUrl, Tuple.Create((int)response.StatusCode, await response.Content.ReadAsStringAsync()));
                var bytes = Encoding.UTF8.GetBytes(answer.Item2);
                ctx.Response.StatusCode = answer.Item1;
                // Every answer is labelled JSON, whatever the upstream service sent.
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
            client.Dispose();
        }
    }
}
