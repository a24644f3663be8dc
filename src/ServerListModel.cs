/*
 * Keeps the list of server zones, filled either from XML downloaded by Load or with the single
 * test zone that Init builds. Load empties the list and fetches the bytes. It reads each zone
 * element under server/zones into a Zone, then runs the callback. A failed download falls back to
 * Init.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Security.Cryptography;

/// <summary>
/// One server entry; ips and ports are parallel arrays, so the address at position i is reached on
/// the port at the same position.
/// </summary>
public class Zone
{
    public string zoneName;
    public uint id = 0;
    public string[] ips;
    public uint[] ports;
    public uint type = 0;
    public uint zone = 0;
    public byte cr;
    public byte cg;
    public byte cb;
    public byte bold = 0;
    public string Index;
    public string pingsrv;
    public bool newzone = false;
    public Zone() { }

    /// <summary>
    /// Builds one log line; it walks ips and reads ports at the same index, so ips must be set and
    /// ports at least as long.
    /// </summary>
    public string Des()
    {
        string content = "zone:";
        content += "zoneName = " + zoneName + ", ";
        content += "id = " + id + ", ";
        for (int i = 0; i < ips.Length; ++i)
        {
            content += "ip = " + ips[i] + ", ";
            content += "port = " + ports[i] + ", ";
        }
        content += "type = " + type + ", ";
        content += "zone = " + zone + ", ";
        content += "cr = " + cr + ", ";
        content += "cg = " + cg + ", ";
        content += "cb = " + cb + ", ";
        content += "bold = " + bold + ", ";
        content += "Index = " + Index + ", ";
        content += "pingsrv = " + pingsrv + ", ";
        return content;
    }
}

public class ServerListModel : Singleton<ServerListModel>
{
    public List<Zone> zones = new List<Zone>();

    /// <summary>
    /// The list is cleared at once and filled later when the download finishes. If the download
    /// fails, Init replaces it with the single hard-coded test zone. Either way callback runs then.
    /// </summary>
    public void Load(string url, Action callback)
    {
        zones.Clear();
        ZtDebug.Log("正在下载服务器列表......");
        CoreLoadHelp.LoadBytes(SingletonForMono<MonoThread>.Instance, url, delegate(byte[] bytes)
        {
            if (bytes == null)
            {
                ZtDebug.Log("加载服务器列表失败：" + url);
                Singleton<ServerListModel>.Instance.Init(null);
                if (callback != null)
                {
                    callback();
                }
                return;
            }
            XmlDocument xml = new XmlDocument();
            // With the resolver set to null, the parser does not fetch external DTDs or entities
            // that the downloaded XML references.
            xml.XmlResolver = null;
            MemoryStream stream = new MemoryStream(bytes);
            xml.Load(stream);
            // Expects a root element named server; only its children named zones are read further.
            XmlNodeList serverListList = xml.SelectSingleNode("server").ChildNodes;

            foreach (XmlNode node in serverListList)
            {
                // Text and comment nodes have null Attributes, and an element with no attributes
                // is skipped too, so a zones element needs at least one attribute for its zone
                // children to be read.
                if (node.Attributes == null || node.Attributes.Count <= 0)
                {
                    continue;
                }

                if (node.Name == "zones")
                {
                    foreach (XmlNode zoneXmlNode in node.ChildNodes)
                    {
                        if (zoneXmlNode.Name == "zone")
                        {
                            Zone zone = new Zone();
                            zone.zoneName = zoneXmlNode.Attributes["name"].Value;
                            zone.id = uint.Parse(zoneXmlNode.Attributes["id"].Value);

                            // 解决连接FirServer重连逻辑
                            string[] ips = zoneXmlNode.Attributes["addr"].Value.Split(new char[] { ':' });
                            string[] ports = zoneXmlNode.Attributes["port"].Value.Split(new char[] { ':' });
                            zone.ips = new string[ips.Length];
                            zone.ports = new uint[ports.Length];
                            // Pairs the addr and port lists by position: addr a:b with port
                            // 7000:7001 gives a on 7000 and b on 7001. The loop counts addresses,
                            // so port needs at least as many entries.
                            for (int i = 0; i < ips.Length; ++i)
                            {
                                zone.ips[i] = ips[i];
                                zone.ports[i] = uint.Parse(ports[i]);
                            }

                            // Each attribute read here must be present and must parse; a missing
                            // one or a malformed number throws instead of skipping the zone.
                            zone.type = uint.Parse(zoneXmlNode.Attributes["type"].Value);
                            zone.zone = uint.Parse(zoneXmlNode.Attributes["zone"].Value);
                            zone.cr = byte.Parse(zoneXmlNode.Attributes["cr"].Value);
                            zone.cg = byte.Parse(zoneXmlNode.Attributes["cg"].Value);
                            zone.cb = byte.Parse(zoneXmlNode.Attributes["cb"].Value);
                            zone.bold = byte.Parse(zoneXmlNode.Attributes["bold"].Value);
                            zone.pingsrv = zoneXmlNode.Attributes["pingsrv"].Value;
                            zone.newzone = byte.Parse(zoneXmlNode.Attributes["newzone"].Value) == 0 ? true : false;
                            zone.Index = zoneXmlNode.Attributes["index"].Value;
                            ZtDebug.Log(zone.Des());
                            zones.Add(zone);
                        }
                    }
                }
            }
            if (callback != null)
            {
                callback();
            }
        });
    }

    /// <summary>
    /// Clears zones and adds one fixed test zone, so the list holds exactly one entry afterwards.
    /// </summary>
    public override void Init(Action callback = null)
    {
        base.Init(callback);
        zones.Clear();
        {
            Zone zone = new Zone();
            zone.zoneName = "测试区(写死)";
            zone.id = 11;
            string ips = "203.0.113.1:203.0.113.2:203.0.113.3:203.0.113.4:203.0.113.5";
            // The setting GAME_TEST_ZONE_IPS, when set, points the test zone elsewhere.
            ips = System.Environment.GetEnvironmentVariable("GAME_TEST_ZONE_IPS") ?? ips;
            // Each colon-separated address gets port 7000; a value of a:b yields two addresses,
            // both on 7000.
            string[] ipList = ips.Split(new char[] { ':' });
            zone.ips = new string[ipList.Length];
            zone.ports = new uint[ipList.Length];
            for (int i = 0; i < ipList.Length; ++i)
            {
                zone.ips[i] = ipList[i];
                zone.ports[i] = 7000;
            }
            zone.type = 103;
            zone.zone = 0;
            zone.cr = 255;
            zone.cg = 0;
            zone.cb = 0;
            zone.bold = 1;
            zone.Index = "0";
            zone.pingsrv = "1";
            zone.newzone = false;
            zones.Add(zone);
        }
    }
}
