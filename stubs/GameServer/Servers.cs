// Stand-in for the game's servers: what runs together. Not the game's server code.
using System.IO;

namespace GameServer
{
    /// <summary>The zone list, the login server and the gateway, on 127.0.0.1.</summary>
    public class Servers
    {
        public readonly World World;
        public readonly ZoneListServer ZoneList;
        public readonly LoginServer Login;
        public readonly Gateway Gateway;

        public int LoginPort { get { return Login.Port; } }
        public int GatewayPort { get { return Gateway.Port; } }

        /// <summary>Port 0 takes a free one.</summary>
        public Servers(int httpPort, int loginPort, int gatewayPort, TextWriter log)
        {
            World = new World(log);
            Gateway = new Gateway(gatewayPort, World);
            Login = new LoginServer(loginPort, World, Gateway);
            ZoneList = new ZoneListServer(httpPort, Login);
        }

        public void Start()
        {
            Gateway.Start();
            Login.Start();
            ZoneList.Start();
        }

        public void Stop()
        {
            ZoneList.Stop();
            Login.Stop();
            Gateway.Stop();
        }
    }
}
