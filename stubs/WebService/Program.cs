/*
 * Stand-in replacement of the back office's REST web service for the Barcode Printer program.
 * Command line: mono WebService.exe <port> [dataFile]. Serves http://127.0.0.1:<port>/ from the
 * JSON data file (default: data.json beside the executable) until the process is killed.
 */
using System;
using System.IO;
using System.Threading;

namespace WebServiceStub
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port) || port <= 0 || port > 65535)
            {
                Console.Error.WriteLine("usage: WebService.exe <port> [dataFile]");
                return 2;
            }
            string dataFile = args.Length > 1 ? args[1]
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json");
            using (var server = new Server(port, dataFile))
            {
                server.Start();
                Console.WriteLine("Back-office stand-in listening on " + server.BaseUrl + " (data: " + dataFile + ")");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
