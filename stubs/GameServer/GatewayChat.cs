// Stand-in for the game's servers: chat between the roles online. Not the game's server code.
using System;
using System.Collections.Generic;
using Net;

namespace GameServer
{
    public partial class Gateway
    {
        private static readonly ushort ChatId = new stChannelChatUserCmd().GetCmdId();

        /// <summary>
        /// A public line goes to every role online on its channel, the sender included (the
        /// country, and the family and union that the society page groups by country; the world
        /// to all). A private line goes to the named role only.
        /// </summary>
        private void Chat(Session session, stChannelChatUserCmd cmd)
        {
            Role from = session.role;
            enumChatType type = (enumChatType)cmd.dwType;
            byte[] text = CommonTool.GetPureBytes(cmd.pstrChat);
            if (type == enumChatType.CHAT_TYPE_PRIVATE)
            {
                string to = World.Text(cmd.pstrName);
                Session target = sessions.Find(s => s.role != null && s.role.name == to);
                if (target == null)
                {
                    m_world.Log("gateway: " + from.name + " whispers to " + to + ", who is not online");
                    stServerChannelChatUserCmd fail = new stServerChannelChatUserCmd();
                    fail.dwType = (uint)enumChatType.CHAT_TYPE_SYSTEM;
                    fail.dwSysInfoType = (uint)enumSysInfoType.INFO_TYPE_FAIL;
                    fail.pstrName = new byte[0];
                    fail.pstrChat = World.GB2312.GetBytes(to + "不在线");
                    session.Send(fail);
                    return;
                }
                m_world.Log("gateway: " + from.name + " whispers to " + to);
                target.Send(Line(cmd, from, text));
                return;
            }
            m_world.Log("gateway: " + from.name + " says on channel " + type);
            foreach (Session s in sessions)
            {
                if (s.role == null) continue;
                if (type == enumChatType.CHAT_TYPE_WORLD || s.role.country == from.country)
                    s.Send(Line(cmd, from, text));
            }
        }

        private static stServerChannelChatUserCmd Line(stChannelChatUserCmd cmd, Role from, byte[] text)
        {
            stServerChannelChatUserCmd line = new stServerChannelChatUserCmd();
            line.dwType = cmd.dwType;
            line.dwCharType = cmd.dwCharType;
            line.dwChannelID = cmd.dwChannelID;
            line.dwFromID = from.id;
            line.dwChatTime = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            line.dwColor = cmd.dwColor;
            line.CountryID = (byte)from.country;
            line.pstrName = World.GB2312.GetBytes(from.name);
            line.pstrChat = text;
            return line;
        }
    }
}
