// Stand-in for the game's servers: chat, the rabbit, and the society lists. Not the game's server code.
using System.Collections.Generic;
using Assets.Scripts.Command;
using Net;

namespace GameServer
{
    public partial class Gateway
    {
        partial void OnSocialMessage(Session session, UMessage message, ushort cmdId)
        {
            if (cmdId == ChatId)
            {
                Chat(session, Read<stChannelChatUserCmd>(message));
            }
            else if (cmdId == Id(new stReqDailyMoneyRabbit()))
            {
                Rabbit(session);
            }
            else
            {
                OnClanMessage(session, message, cmdId);
            }
        }

        partial void OnClanMessage(Session session, UMessage message, ushort cmdId);

        /// <summary>What the rabbit may give: an item id and its name.</summary>
        private static readonly (uint id, string name)[] RabbitAwards =
        {
            (3001, "银两袋"), (3002, "经验丹"), (3003, "强化石"), (3004, "灵芝"), (3005, "马草"),
        };

        /// <summary>
        /// One award a day for each role: an item and a count drawn from the list; a second claim
        /// that day gets nothing.
        /// </summary>
        private void Rabbit(Session session)
        {
            Role role = session.role;
            if (role.lastRabbitDay == World.Today())
            {
                m_world.Log("gateway: " + role.name + " already had the rabbit's award today");
                return;
            }
            role.lastRabbitDay = World.Today();
            (uint id, string name) award = RabbitAwards[m_world.Random(RabbitAwards.Length)];
            uint count = (uint)(1 + m_world.Random(10));
            m_world.Log("gateway: the rabbit gives " + role.name + " " + count + " " + award.name);
            UMessage m = new UMessage();
            new stMoneyRabbitAwardObjectInfo().ToMessage(m);
            m.WriteUInt32(award.id);
            m.WriteUInt32(count);
            m.WriteBytesWithoutLength(World.Bytes(award.name, 33));
            session.Send(m);
        }
    }
}
