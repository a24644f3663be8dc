// Stand-in for the game's servers: the zone list over HTTP. Not the game's server code.
using System;
using System.Net.Sockets;
using System.Text;

namespace GameServer
{
    /// <summary>
    /// Serves the zone list (GET /srvlist.xml) on 127.0.0.1: zones of type 1xx and 2xx, each
    /// naming this stand-in's own login server.
    /// </summary>
    public class ZoneListServer : TcpService
    {
        private readonly LoginServer m_login;

        public string Url
        {
            get { return "http://127.0.0.1:" + Port + "/srvlist.xml"; }
        }

        public ZoneListServer(int port, LoginServer login) : base(port)
        {
            m_login = login;
        }

        public string ZoneListXml()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.AppendLine("<server>");
            sb.AppendLine("  <zones version=\"1\">");
            string[] names = { "电信一区", "电信二区", "网通一区" };
            uint[] types = { 101, 102, 201 };
            for (int i = 0; i < names.Length; i++)
            {
                sb.AppendFormat("    <zone name=\"{0}\" id=\"{1}\" addr=\"127.0.0.1\" port=\"{2}\" type=\"{3}\" zone=\"{1}\" cr=\"255\" cg=\"255\" cb=\"255\" bold=\"0\" pingsrv=\"127.0.0.1\" newzone=\"{4}\" index=\"{5}\"/>",
                    names[i], 1200 + i + 1, m_login.Port, types[i], i == 0 ? 0 : 1, i + 1).AppendLine();
            }
            sb.AppendLine("  </zones>");
            sb.AppendLine("</server>");
            return sb.ToString();
        }

        /// <summary>A plain HTTP/1.0 answer: the list for /srvlist.xml, else 404.</summary>
        protected override void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    byte[] buffer = new byte[4096];
                    int read = stream.Read(buffer, 0, buffer.Length);
                    string request = Encoding.ASCII.GetString(buffer, 0, read);
                    string[] first = request.Split('\n')[0].Split(' ');
                    bool found = first.Length > 1 && first[0] == "GET" && first[1] == "/srvlist.xml";
                    byte[] body = Encoding.UTF8.GetBytes(found ? ZoneListXml() : "not found");
                    string head = (found ? "HTTP/1.0 200 OK" : "HTTP/1.0 404 Not Found") + "\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
                    byte[] headBytes = Encoding.ASCII.GetBytes(head);
                    stream.Write(headBytes, 0, headBytes.Length);
                    stream.Write(body, 0, body.Length);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
