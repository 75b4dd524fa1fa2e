// Stand-in for the platform web service that torroRix.Comm.GARRABEXWebService.ZALTABEXWebService
// calls over HTTP GET (random, login, logout, getTime, checkAuthPloy, getAuthPloyTime,
// getDeviceById, getRecordValidTimeList, getTimeTemplateDetail) and for the version page that
// frmAbout reads from LocalConfig.RunConfig.VersionUrl. The real server cannot be had here.
// It listens on 127.0.0.1 only and answers from its data file and the request.
//
// Usage: mono PlatformWebService.exe <port> [data file]
//        (default data file: PlatformWebService.json beside the exe)
using System;
using System.IO;
using System.Threading;

namespace PlatformWebService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port) || port <= 0 || port > 65535)
            {
                Console.Error.WriteLine("usage: PlatformWebService.exe <port> [data file]");
                return 2;
            }
            string dataFile = args.Length > 1 ? args[1]
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlatformWebService.json");

            Server server = Server.Start(port, dataFile);
            Console.WriteLine("Platform web service stand-in on http://127.0.0.1:" + port + "/ (data: " + dataFile + ")");
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
