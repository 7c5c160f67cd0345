// The game server's stand-in as a program of its own: listens on loopback until Ctrl+C.
//   --port N       the port (else $GAME_SERVER_PORT, else a free one; the URL is printed)
//   --udid ID      the known user's device id (else the data file's)
//   --maintenance  start-up answers that the server is in maintenance
//   --data FILE    another data file
// The users are kept between runs in the state file beside the data file (data.state.json).
using System;
using System.Threading;

namespace GameServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string port = Environment.GetEnvironmentVariable("GAME_SERVER_PORT"), udid = null, data = null;
            bool maintenance = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port") port = args[++i];
                else if (args[i] == "--udid") udid = args[++i];
                else if (args[i] == "--data") data = args[++i];
                else if (args[i] == "--maintenance") maintenance = true;
                else { Console.Error.WriteLine("unknown option: " + args[i]); Environment.Exit(2); }
            }

            var server = new Server(data, Server.StateFileBeside(data)) { Maintenance = maintenance };
            if (udid != null) server.Udid = udid;
            Console.WriteLine(server.Start(string.IsNullOrEmpty(port) ? 0 : int.Parse(port)));

            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            stop.Wait();
            server.Stop();
        }
    }
}
