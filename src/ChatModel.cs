/*
 * Holds chat state and the shared table of faces. Clear empties the stored chat entries.
 * LoadFaceXml rebuilds the static faces dictionary from XML bytes that CoreLoadHelp passes to a
 * callback. ChatNetWork looks faces up in that table when it converts chat text.
 */
using Com.Norravel.NetWork;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

public class ChatModel
{
	public int SumNewMessageCount;

	public string[] defineDes = new string[]
	{
		"太无聊了，有人陪我聊聊天吗？",
		"我要让全世界的人都知道我很低调！",
		"思想有多远你就给我滚多远",
		"姐不是蒙娜丽莎，不会对每个人微笑。",
		"组组组组组组...",
		"我是菜鸟，别总杀我，放我一条活路吧！",
		"神马都是浮云！",
		"人生就像是一个茶几,上面放满了杯具。",
		"理想很丰满，现实很骨感。",
		"长夜漫漫，无心睡眠..."
	};

	public static Dictionary<ushort, Face> faces = new Dictionary<ushort, Face>();

	public List<ChatInfo> ListChatInfos = new List<ChatInfo>();

	public void Clear()
	{
		this.ListChatInfos.Clear();
	}

	public static void LoadFaceXml(string facexml)
	{
		// The table is cleared before the load is requested, so it stays empty until the callback
		// runs.
		ChatModel.faces.Clear();
		ZtDebug.LogWarning(new object[]
		{
			facexml
		});
		CoreLoadHelp.LoadBytes(SingletonForMono<MonoThread>.Instance, facexml, delegate(byte[] bytes)
		{
			XmlDocument xmlDocument = new XmlDocument();
			System.IO.MemoryStream inStream = new System.IO.MemoryStream(bytes);
			xmlDocument.Load(inStream);
			XmlNodeList childNodes = xmlDocument.SelectSingleNode("faces").ChildNodes;
			foreach (XmlNode xmlNode in childNodes)
			{
				if (xmlNode.Attributes != null && xmlNode.Attributes.Count > 0)
				{
					if (!(xmlNode.Attributes["id"] == null))
					{
						Face face = new Face();
						face.showid = (ushort)int.Parse(xmlNode.Attributes["id"].Value);
						face.SetShowId(face.showid);
						face.pic = xmlNode.Attributes["pic"].Value;
						// The first child's text becomes esc, and all the children's texts joined
						// with single spaces become allesc. For example, children "a" and "b" give
						// esc "a" and allesc "a b".
						foreach (XmlNode xmlNode2 in xmlNode.ChildNodes)
						{
							if (face.esc == null)
							{
								face.esc = xmlNode2.InnerText;
								face.allesc = face.esc;
							}
							else
							{
								face.allesc = face.allesc + " " + xmlNode2.InnerText;
							}
						}
						// Dictionary.Add throws on a second element with the same id.
						ChatModel.faces.Add(face.showid, face);
						face.GetIdString();
					}
				}
			}
		});
	}
}
