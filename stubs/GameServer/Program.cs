// Stand-in for the game's servers: the executable. Not the game's server code.
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        /// <summary>
        /// GameServer [--http PORT] [--login PORT] [--gateway PORT]; 0 takes a free port.
        /// Runs until stopped, on 127.0.0.1 only.
        /// </summary>
        public static int Main(string[] args)
        {
            int http = 8780, login = 8781, gateway = 8782;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                int value = int.Parse(args[i + 1]);
                if (args[i] == "--http") http = value;
                else if (args[i] == "--login") login = value;
                else if (args[i] == "--gateway") gateway = value;
            }
            Servers servers = new Servers(http, login, gateway, Console.Out);
            servers.Start();
            Console.WriteLine("zone list " + servers.ZoneList.Url);
            Console.WriteLine("login server 127.0.0.1:" + servers.LoginPort + ", gateway 127.0.0.1:" + servers.GatewayPort);
            new ManualResetEvent(false).WaitOne();
            return 0;
        }
    }
}
