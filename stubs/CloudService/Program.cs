// Stands in for the product's cloud service, which can't be had here: a small local program that
// listens on 127.0.0.1 and answers the requests the desktop's cloud workers (002_CyraTor) send, for
// the users, practices and lists of its settings file (cloudservice.json), keeping in memory what is
// posted to it until it stops. It goes as far as signing in, the practice's users and lists, and
// storing, reading, filtering and deleting the records and files of the practice's clients; it
// checks no real identity and talks to no other machine.
//
//   mono CloudService.exe PORT [SETTINGS.json]
//
// The program is pointed at it by its app settings CloudBaseAddress and CloudIdentityAddress
// (PrineLin.exe.config), e.g. http://127.0.0.1:5000/.
using System;
using System.IO;
using System.Threading;

namespace CloudService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: CloudService.exe PORT [SETTINGS.json]");
                return 1;
            }
            string settingsPath = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cloudservice.json");
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            using (var server = new CloudServer(ServiceSettings.Load(settingsPath)))
            {
                server.Start($"http://127.0.0.1:{port}/");
                Console.WriteLine($"Cloud service stand-in listening on http://127.0.0.1:{port}/ (Ctrl+C stops it)");
                stop.WaitOne();
            }
            return 0;
        }
    }
}
