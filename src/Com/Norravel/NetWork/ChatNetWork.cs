/*
 * Sends channel chat and turns incoming chat into display entries. RegisterMsg binds the server
 * chat command to Receive_stServerChannelChatUserCmd. That handler copies the packet into a
 * client-side command and rewrites face byte pairs with ConverFormatNameTotEmotionName. Then, for
 * each chat type, it builds a ChatInfo with colour markup from GetChatColorDes and adds it to
 * NewChatModule's model, or it shows a tip for system messages. SendChat and SendNewChat fill the
 * outgoing command from the selected character, and for private chat they also send a
 * server-format copy. GetChatColor maps chat types to ARGB colours.
 */
using System;
using System.Text;
using UnityEngine;

namespace Com.Norravel.NetWork
{
	public class ChatNetWork : NetWorkBase
	{
		public ChatNetWork()
		{
		}

		/// <summary>
		/// Runs the base registration first, then adds the handler for the server chat command,
		/// keyed by that command's id.
		/// </summary>
		public override void RegisterMsg()
		{
			base.RegisterMsg();
			base.RegisterMsg(new stServerChannelChatUserCmd().GetCmdId(), new Net.OnMessageCallback(this.Receive_stServerChannelChatUserCmd));
		}

		private void Receive_stServerChannelChatUserCmd(Net.UMessage message)
		{
			stServerChannelChatUserCmd stServerChannelChatUserCmd = new stServerChannelChatUserCmd();
			stServerChannelChatUserCmd.FromMessage(message);
			// Packets whose declared size is over 30000 are dropped before anything is copied or
			// shown.
			if (stServerChannelChatUserCmd.size > 30000L)
			{
				return;
			}
			stChannelChatUserCmd stChannelChatUserCmd = new stChannelChatUserCmd();
			stChannelChatUserCmd.dwType = stServerChannelChatUserCmd.dwType;
			stChannelChatUserCmd.dwSysInfoType = stServerChannelChatUserCmd.dwSysInfoType;
			stChannelChatUserCmd.dwCharType = stServerChannelChatUserCmd.dwCharType;
			stChannelChatUserCmd.dwChannelID = stServerChannelChatUserCmd.dwChannelID;
			stChannelChatUserCmd.dwFromID = stServerChannelChatUserCmd.dwFromID;
			stChannelChatUserCmd.dwChatTime = stServerChannelChatUserCmd.dwChatTime;
			stChannelChatUserCmd.size = stServerChannelChatUserCmd.size;
			stChannelChatUserCmd.flag = stServerChannelChatUserCmd.flag;
			stChannelChatUserCmd.zoneid = stServerChannelChatUserCmd.zoneid;
			stChannelChatUserCmd.dwColor = stServerChannelChatUserCmd.dwColor;
			stChannelChatUserCmd.CountryID = stServerChannelChatUserCmd.CountryID;
			stChannelChatUserCmd.caption = stServerChannelChatUserCmd.caption;
			// The fixed-size buffers are copied only up to the shorter length, so an oversized
			// name or text is cut off rather than throwing.
			Array.Copy(stServerChannelChatUserCmd.pstrName, stChannelChatUserCmd.pstrName, Mathf.Min(stServerChannelChatUserCmd.pstrName.Length, stChannelChatUserCmd.pstrName.Length));
			Array.Copy(stServerChannelChatUserCmd.pstrChat, stChannelChatUserCmd.pstrChat, Mathf.Min(stServerChannelChatUserCmd.pstrChat.Length, stChannelChatUserCmd.pstrChat.Length));
			// Face byte pairs in the text become tags such as <1_23> before any channel formatting
			// is applied.
			string chatText = this.ConverFormatNameTotEmotionName(stChannelChatUserCmd.pstrChat);
			if (stChannelChatUserCmd.size > 0)
			{
				stChannelChatUserCmd.tobject_array = stServerChannelChatUserCmd.tobject_array;
				int i = 0;
				while (i < stChannelChatUserCmd.tobject_array.Length)
				{
					if (stChannelChatUserCmd.tobject_array[i].dwLinkType == 1000u)
					{
					}
					i++;
				}
			}
			// Chat types with no case below produce no entry, and neither do system subtypes other
			// than the two listed.
			enumChatType enumChatType = (enumChatType)stChannelChatUserCmd.dwType;
			switch (enumChatType)
			{
			case enumChatType.CHAT_TYPE_PRIVATE:
			{
				ChatInfo chatInfo = new ChatInfo();
				chatInfo.chanel = Singleton<NewChatModule>.Instance.dicGetChanel[(enumChatType)stServerChannelChatUserCmd.dwType];
				chatInfo.timeSec = stServerChannelChatUserCmd.dwChatTime;
				chatInfo.timeSec = DateTime.Now.Ticks;
				string time = DateTime.Now.ToString("yyyy/MM/dd HH:mm");
				// The selected character is found by the role index from CreateCharacterModel. Its
				// id decides whether this private message is shown as sent by the current player.
				Assets.Scripts.Command.SelectUserInfo selectUserInfo = Singleton<SelectModule>.Instance.model.userInfo.charInfo[(int)Singleton<CreateCharacterModel>.Instance.m_eSelRoleID];
				chatInfo.playerName = Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(stServerChannelChatUserCmd.pstrName));
				chatText = chatText.Replace("45451786125445313579431357453034348", "对方向你发送了抖动信息");
				// The player's own messages use the green tag 00FF00FF and a fixed label, while
				// others show the sender's name in white (FFFFFFFF). Both put the minute-precision
				// time on the first line and the text on the second.
				if (stServerChannelChatUserCmd.dwFromID == selectUserInfo.id)
				{
					chatInfo.content = string.Format("[00FF00FF]【玩家】我：【{0}】\n{1}", time, chatText);
				}
				else
				{
					chatInfo.content = string.Format("[FFFFFFFF]【玩家】{0}：【{1}】\n{2}", chatInfo.playerName, time, chatText);
				}
				chatInfo.countryId = stServerChannelChatUserCmd.CountryID;
				// Only private messages raise the unread counter and open the friend's
				// conversation. The other branches just append the entry and refresh the label.
				Singleton<NewChatModule>.Instance.model.SumNewMessageCount++;
				Singleton<NewChatModule>.Instance.model.ListChatInfos.Add(chatInfo);
				Singleton<NewChatModule>.Instance.OpenOneFriend(chatInfo);
				Singleton<NewChatModule>.Instance.RefleshUnKnownChat(chatInfo.playerName, Assets.Scripts.Command.GlobalMembersCountryUserCmd.GET_COUNTRY_PURENAME(stServerChannelChatUserCmd.CountryID));
				Singleton<NewChatModule>.Instance.UpdateChatLabel();
				Singleton<NewChatModule>.Instance.SetNewMessageCount();
				break;
			}
			case enumChatType.CHAT_TYPE_COUNTRY:
			case enumChatType.CHAT_TYPE_FAMILY:
			case enumChatType.CHAT_TYPE_UNION:
			case enumChatType.CHAT_TYPE_WORLD:
			{
				ChatInfo chatInfo = new ChatInfo();
				chatInfo.chanel = Singleton<NewChatModule>.Instance.dicGetChanel[(enumChatType)stChannelChatUserCmd.dwType];
				chatInfo.timeSec = stServerChannelChatUserCmd.dwChatTime;
				string playerName = Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(stServerChannelChatUserCmd.pstrName));
				chatInfo.countryId = stChannelChatUserCmd.CountryID;
				string channelName = Assets.Scripts.Command.GlobalMembersCountryUserCmd.GET_COUNTRY_PURENAME(stChannelChatUserCmd.CountryID);
				// The label defaults to the sender's country name from GET_COUNTRY_PURENAME.
				// Family, union and country chat replace it with fixed labels, so world chat keeps
				// the country name.
				if (enumChatType != enumChatType.CHAT_TYPE_FAMILY)
				{
					if (enumChatType != enumChatType.CHAT_TYPE_UNION)
					{
						if (enumChatType == enumChatType.CHAT_TYPE_COUNTRY)
						{
							channelName = "本国";
						}
					}
					else
					{
						channelName = "帮会";
					}
				}
				else
				{
					channelName = "家族";
				}
				// The name is wrapped in a url tag that carries the name and country id. For
				// example, sender A from country 3 gives [url=A,3][u]A[/u][/url], placed ahead of
				// the text.
				chatInfo.content = string.Format("[{0}]【{1}】[url={2},{3}][u]{4}[/u][/url]：{5}", new object[]
				{
					this.GetChatColorDes(enumChatType),
					channelName,
					playerName,
					stChannelChatUserCmd.CountryID,
					playerName,
					chatText
				});
				Singleton<NewChatModule>.Instance.model.ListChatInfos.Add(chatInfo);
				Singleton<NewChatModule>.Instance.UpdateChatLabel();
				break;
			}
			case enumChatType.CHAT_TYPE_COLOR_WORLD:
			{
				ChatInfo chatInfo = new ChatInfo();
				chatInfo.chanel = Singleton<NewChatModule>.Instance.dicGetChanel[(enumChatType)stServerChannelChatUserCmd.dwType];
				chatInfo.timeSec = stServerChannelChatUserCmd.dwChatTime;
				string playerName = Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(stServerChannelChatUserCmd.pstrName));
				chatInfo.countryId = stServerChannelChatUserCmd.CountryID;
				// Colour-world chat puts the country name from GET_COUNTRY_NAME after the text
				// instead of a link.
				chatInfo.content = string.Format("[{0}]【彩世】{1}：{2}【{3}玩家】", new object[]
				{
					this.GetChatColorDes(enumChatType),
					playerName,
					chatText,
					Assets.Scripts.Command.GlobalMembersCountryUserCmd.GET_COUNTRY_NAME(stServerChannelChatUserCmd.CountryID)
				});
				Singleton<NewChatModule>.Instance.model.ListChatInfos.Add(chatInfo);
				Singleton<NewChatModule>.Instance.UpdateChatLabel();
				break;
			}
			case enumChatType.CHAT_TYPE_SYSTEM:
			{
				enumSysInfoType enumSysInfoType = (enumSysInfoType)stServerChannelChatUserCmd.dwSysInfoType;
				switch (enumSysInfoType)
				{
				// Both subtypes only show the converted text as a tip, and no chat entry is
				// stored.
				case enumSysInfoType.INFO_TYPE_MSG:
					Singleton<TipsModule>.Instance.MessageHint(chatText);
					break;
				case enumSysInfoType.INFO_TYPE_FAIL:
					Singleton<TipsModule>.Instance.MessageHint(chatText);
					break;
				}
				break;
			}
			}
		}

		/// <summary>
		/// Sends text that is already encoded as bytes. Otherwise it matches SendChat, which first
		/// encodes a string as GB2312.
		/// </summary>
		public void SendNewChat(enumChatType chatType, uint id, string toName, byte[] charArray, byte flag, uint dwColor)
		{
			stChannelChatUserCmd stChannelChatUserCmd = new stChannelChatUserCmd();
			stChannelChatUserCmd.dwChannelID = id;
			stChannelChatUserCmd.dwSysInfoType = 0u;
			Assets.Scripts.Command.SelectUserInfo selectUserInfo = Singleton<SelectModule>.Instance.model.userInfo.charInfo[(int)Singleton<CreateCharacterModel>.Instance.m_eSelRoleID];
			stChannelChatUserCmd.dwFromID = selectUserInfo.id;
			stChannelChatUserCmd.dwType = (uint)chatType;
			stChannelChatUserCmd.flag = flag;
			stChannelChatUserCmd.dwColor = dwColor;
			// TickCount is cast to uint, so a negative count wraps to a large value instead of
			// failing.
			stChannelChatUserCmd.dwChatTime = (uint)Environment.TickCount;
			byte[] nameBytes;
			// With no target name, the current character's own name fills the name field.
			if (toName == null)
			{
				nameBytes = selectUserInfo.name;
			}
			else
			{
				nameBytes = Encoding.GetEncoding("GB2312").GetBytes(toName);
			}
			Array.Copy(nameBytes, stChannelChatUserCmd.pstrName, Mathf.Min(nameBytes.Length, stChannelChatUserCmd.pstrName.Length));
			Array.Copy(charArray, stChannelChatUserCmd.pstrChat, Mathf.Min(charArray.Length, stChannelChatUserCmd.pstrChat.Length));
			Net.UMessage uMessage = new Net.UMessage();
			stChannelChatUserCmd.ToMessage(uMessage);
			base.SendMsg(uMessage, false);
			// For private chat, a server-format command is built from the same fields and sent
			// with true as SendMsg's second argument. The receive handler formats a private
			// message carrying this dwFromID as the player's own line.
			if (chatType == enumChatType.CHAT_TYPE_PRIVATE)
			{
				stServerChannelChatUserCmd stServerChannelChatUserCmd = new stServerChannelChatUserCmd();
				stServerChannelChatUserCmd.dwType = stChannelChatUserCmd.dwType;
				stServerChannelChatUserCmd.dwSysInfoType = stChannelChatUserCmd.dwSysInfoType;
				stServerChannelChatUserCmd.dwCharType = stChannelChatUserCmd.dwCharType;
				stServerChannelChatUserCmd.dwChannelID = stChannelChatUserCmd.dwChannelID;
				stServerChannelChatUserCmd.dwFromID = stChannelChatUserCmd.dwFromID;
				stServerChannelChatUserCmd.dwChatTime = stChannelChatUserCmd.dwChatTime;
				stServerChannelChatUserCmd.size = stChannelChatUserCmd.size;
				stServerChannelChatUserCmd.zoneid = stChannelChatUserCmd.zoneid;
				stServerChannelChatUserCmd.dwColor = stChannelChatUserCmd.dwColor;
				stServerChannelChatUserCmd.pstrName = CommonTool.GetPureBytes(stChannelChatUserCmd.pstrName);
				stServerChannelChatUserCmd.seprate0 = 0;
				stServerChannelChatUserCmd.pstrChat = CommonTool.GetPureBytes(stChannelChatUserCmd.pstrChat);
				stServerChannelChatUserCmd.seprate1 = 0;
				Net.UMessage loopbackMessage = new Net.UMessage();
				stServerChannelChatUserCmd.ToMessage(loopbackMessage);
				base.SendMsg(loopbackMessage, true);
			}
		}

		public void SendChat(enumChatType chatType, uint id, string toName, string chatText, byte flag, uint dwColor)
		{
			stChannelChatUserCmd stChannelChatUserCmd = new stChannelChatUserCmd();
			stChannelChatUserCmd.dwChannelID = id;
			stChannelChatUserCmd.dwSysInfoType = 0u;
			Assets.Scripts.Command.SelectUserInfo selectUserInfo = Singleton<SelectModule>.Instance.model.userInfo.charInfo[(int)Singleton<CreateCharacterModel>.Instance.m_eSelRoleID];
			stChannelChatUserCmd.dwFromID = selectUserInfo.id;
			stChannelChatUserCmd.dwType = (uint)chatType;
			stChannelChatUserCmd.flag = flag;
			stChannelChatUserCmd.dwColor = dwColor;
			stChannelChatUserCmd.dwChatTime = (uint)Environment.TickCount;
			byte[] nameBytes;
			if (toName == null)
			{
				nameBytes = selectUserInfo.name;
			}
			else
			{
				nameBytes = Encoding.GetEncoding("GB2312").GetBytes(toName);
			}
			Array.Copy(nameBytes, stChannelChatUserCmd.pstrName, Mathf.Min(nameBytes.Length, stChannelChatUserCmd.pstrName.Length));
			// The text is encoded as GB2312 and cut at the pstrChat buffer length, so a long
			// message is truncated without notice.
			byte[] bytes = Encoding.GetEncoding("GB2312").GetBytes(chatText);
			Array.Copy(bytes, stChannelChatUserCmd.pstrChat, Mathf.Min(bytes.Length, stChannelChatUserCmd.pstrChat.Length));
			Net.UMessage uMessage = new Net.UMessage();
			stChannelChatUserCmd.ToMessage(uMessage);
			base.SendMsg(uMessage, false);
			// Sends the same private-chat second message as SendNewChat.
			if (chatType == enumChatType.CHAT_TYPE_PRIVATE)
			{
				stServerChannelChatUserCmd stServerChannelChatUserCmd = new stServerChannelChatUserCmd();
				stServerChannelChatUserCmd.dwType = stChannelChatUserCmd.dwType;
				stServerChannelChatUserCmd.dwSysInfoType = stChannelChatUserCmd.dwSysInfoType;
				stServerChannelChatUserCmd.dwCharType = stChannelChatUserCmd.dwCharType;
				stServerChannelChatUserCmd.dwChannelID = stChannelChatUserCmd.dwChannelID;
				stServerChannelChatUserCmd.dwFromID = stChannelChatUserCmd.dwFromID;
				stServerChannelChatUserCmd.dwChatTime = stChannelChatUserCmd.dwChatTime;
				stServerChannelChatUserCmd.size = stChannelChatUserCmd.size;
				stServerChannelChatUserCmd.zoneid = stChannelChatUserCmd.zoneid;
				stServerChannelChatUserCmd.dwColor = stChannelChatUserCmd.dwColor;
				stServerChannelChatUserCmd.pstrName = CommonTool.GetPureBytes(stChannelChatUserCmd.pstrName);
				stServerChannelChatUserCmd.seprate0 = 0;
				stServerChannelChatUserCmd.pstrChat = CommonTool.GetPureBytes(stChannelChatUserCmd.pstrChat);
				stServerChannelChatUserCmd.seprate1 = 0;
				Net.UMessage loopbackMessage = new Net.UMessage();
				stServerChannelChatUserCmd.ToMessage(loopbackMessage);
				base.SendMsg(loopbackMessage, true);
			}
		}

		/// <summary>
		/// Walks the input up to its first zero byte and copies it. Each byte with the high bit set
		/// is read together with the next byte as a little-endian key into ChatModel.faces.
		/// </summary>
		public string ConverFormatNameTotEmotionName(byte[] chattext)
		{
			// The output buffer is five times the input length, leaving room for tags that are
			// longer than the two bytes they replace.
			byte[] converted = new byte[chattext.Length * 5];
			int length = 0;
			for (int i = 0; i < chattext.Length; )
			{
				if (chattext[i] == 0)
				{
					break;
				}
				converted[length] = chattext[i];
				// A high-bit byte in the last position is copied alone, since no partner byte
				// follows it.
				if ((chattext[i] & 128) != 0 && i + 1 < chattext.Length)
				{
					// Example: the bytes 0xA1 then 0xB2 give the key 0xA1 + 0xB2 * 256 = 0xB2A1.
					ushort faceKey = (ushort)(chattext[i] + (chattext[i + 1] << 8));
					if (ChatModel.faces.ContainsKey(faceKey))
					{
						Face face = ChatModel.faces[faceKey];
						// A match writes '<', the face type as an ASCII digit (type + 48), '_',
						// the xmlId digits and '>'. For example, type 1 with xmlId 23 gives
						// <1_23>. The closing '>' sits at length, and the shared increment below
						// moves past it.
						converted[length++] = 60;
						converted[length++] = (byte)(face.type + 48);
						converted[length++] = 95;
						foreach (char c in face.xmlId.ToString())
						{
							converted[length++] = (byte)c;
						}
						converted[length] = 62;
					}
					else
					{
						// With no match, both bytes are kept, and the second goes right after the
						// first.
						converted[++length] = chattext[i + 1];
					}
					// Skips the second byte of the pair, so together with the loop's own
					// increment, i moves two places.
					i++;
				}
				i++;
				length++;
			}
			// The buffer goes through GetPureBytes and is then decoded as GB2312.
			return Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(converted));
		}

		/// <summary>
		/// Turns the ARGB colour into an RGBA hex tag by rotating alpha from the top byte to the
		/// bottom. For example, 0xFF00FF00 becomes 0x00FF00FF.
		/// </summary>
		public string GetChatColorDes(enumChatType dwType)
		{
			uint chatColor = this.GetChatColor(dwType);
			uint rgba = (chatColor >> 24) + (chatColor << 8);
			StringBuilder stringBuilder = new StringBuilder();
			string hex = Convert.ToString(rgba, 16).ToUpper();
			// Base-16 ToString drops leading zeros, for example giving FF00FF. Since hex.Length
			// stays fixed inside the loop, 8 - length zeros are added, which gives 00FF00FF.
			if (hex.Length < 8)
			{
				for (int i = 0; i < 8 - hex.Length; i++)
				{
					stringBuilder.Append("0");
				}
			}
			stringBuilder.Append(hex);
			return stringBuilder.ToString();
		}

		public uint GetChatColor(enumChatType dwType)
		{
			// White with full alpha is the fallback for types without their own colour and for any
			// value not listed.
			uint result = Assets.Scripts.Command.GlobalMembersChatUserCmd.COLOR_ARGB(255, 255, 255, 255);
			switch (dwType)
			{
			case enumChatType.CHAT_TYPE_PRIVATE:
				return Assets.Scripts.Command.GlobalMembersChatUserCmd.COLOR_ARGB(255, 255, 126, 24);
			case enumChatType.CHAT_TYPE_NINE:
				return DefaultChatTextColor.dwChatColor[0];
			case enumChatType.CHAT_TYPE_TEAM:
				return DefaultChatTextColor.dwChatColor[5];
			case enumChatType.CHAT_TYPE_FRIEND:
				return DefaultChatTextColor.dwChatColor[7];
			case enumChatType.CHAT_TYPE_WHISPER:
				// Several types share a palette slot: both whisper types use dwChatColor[3].
				return DefaultChatTextColor.dwChatColor[3];
			case enumChatType.CHAT_TYPE_WHISPERTOME:
				return DefaultChatTextColor.dwChatColor[3];
			case enumChatType.CHAT_TYPE_GM:
				return result;
			case enumChatType.CHAT_TYPE_SYSTEM:
				return Assets.Scripts.Command.GlobalMembersChatUserCmd.COLOR_ARGB(255, 250, 0, 0);
			case enumChatType.CHAT_TYPE_UNION:
				return DefaultChatTextColor.dwChatColor[4];
			case enumChatType.CHAT_TYPE_POP:
				return result;
			case enumChatType.CHAT_TYPE_PERSON:
				return result;
			case enumChatType.CHAT_TYPE_COUNTRY:
				return DefaultChatTextColor.dwChatColor[1];
			case enumChatType.CHAT_TYPE_AREA:
				return DefaultChatTextColor.dwChatColor[2];
			case enumChatType.CHAT_TYPE_OVERMAN:
				return DefaultChatTextColor.Default_Color_School;
			case enumChatType.CHAT_TYPE_FAMILY:
				return DefaultChatTextColor.dwChatColor[6];
			case enumChatType.CHAT_TYPE_FRIEND_AFFICHE:
				return result;
			case enumChatType.CHAT_TYPE_UNION_AFFICHE:
				return result;
			case enumChatType.CHAT_TYPE_OVERMAN_AFFICHE:
				return result;
			case enumChatType.CHAT_TYPE_FAMILY_AFFICHE:
				return result;
			case enumChatType.CHAT_TYPE_FRIEND_PRIVATE:
				return result;
			case enumChatType.CHAT_TYPE_UNION_PRIVATE:
				return result;
			case enumChatType.CHAT_TYPE_OVERMAN_PRIVATE:
				return result;
			case enumChatType.CHAT_TYPE_FAMILY_PRIVATE:
				return result;
			case enumChatType.CHAT_TYPE_WORLD:
			case enumChatType.CHAT_TYPE_COLOR_WORLD:
			case enumChatType.CHAT_TYPE_ALLYZONE_COLOR_WORLD:
				return DefaultChatTextColor.Default_Color_World;
			case enumChatType.CHAT_TYPE_AUTO:
				return Assets.Scripts.Command.GlobalMembersChatUserCmd.COLOR_ARGB(255, 255, 72, 24);
			case enumChatType.CHAT_TYPE_CITY:
			case enumChatType.CHAT_TYPE_CITY_NEW_WORLD:
				return DefaultChatTextColor.Default_Color_City;
			case enumChatType.CHAT_TYPE_PROVINCE:
			case enumChatType.CHAT_TYPE_PROVINCE_NEW_WORLD:
				return DefaultChatTextColor.Default_Color_Province;
			case enumChatType.CHAT_TYPE_ALL_ZONE:
				return DefaultChatTextColor.Default_Color_AllZone;
			case enumChatType.CHAT_TYPE_SIBLING:
				return DefaultChatTextColor.Default_Color_SiBing;
			}
			return result;
		}
	}
}
