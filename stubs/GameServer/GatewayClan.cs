// Stand-in for the game's servers: friends, the clan and its luck quests. Not the game's server code.
using System.Collections.Generic;
using Assets.Scripts.Command;
using Net;

namespace GameServer
{
    public partial class Gateway
    {
        /// <summary>The clan: the other roles of the role's country.</summary>
        partial void AddClan(Role role, List<Role> roles)
        {
            foreach (Role r in m_world.AllRoles())
            {
                if (r != role && r.country == role.country) roles.Add(r);
            }
        }

        /// <summary>
        /// Friends are the other roles the server holds; the clan is the role's country's, named
        /// after it, with every role of that country as a member.
        /// </summary>
        partial void SendSociety(Session session)
        {
            Role role = session.role;
            List<Role> friends = new List<Role>();
            foreach (Role r in m_world.AllRoles())
            {
                if (r != role) friends.Add(r);
            }
            // stSendRelationListCmd: a count, then 120-byte stRelation records up to the country.
            UMessage relations = new UMessage();
            new stSendRelationListCmd().ToMessage(relations);
            relations.WriteUInt16((ushort)friends.Count);
            foreach (Role r in friends)
            {
                relations.WriteUInt32(r.id);
                relations.WriteBytesWithoutLength(World.Bytes(r.name, 32));
                relations.WriteByte(1);
                relations.WriteUInt16(r.level);
                relations.WriteUInt16(0);
                relations.WriteByte((byte)(sessions.Exists(s => s.role == r) ? 1 : 0));
                relations.WriteUInt16(0);
                relations.WriteUInt32(0);
                relations.WriteUInt32(r.country);
                relations.WriteBytesWithoutLength(new byte[120 - 52]);
            }
            session.Send(relations);

            List<Role> clan = new List<Role> { role };
            AddClan(role, clan);
            // stSeptBaseInfoCmd: the ids, then the name; the rest of the record reads as zeros.
            UMessage info = new UMessage();
            new stSeptBaseInfoCmd().ToMessage(info);
            info.WriteUInt32(role.country);
            for (int i = 0; i < 4; i++) info.WriteUInt32(0);
            info.WriteBytesWithoutLength(World.Bytes(GlobalMembersCountryUserCmd.GET_COUNTRY_PURENAME(role.country) + "氏家族", 32));
            info.WriteBytesWithoutLength(new byte[1024]);
            session.Send(info);

            // stAllSeptMemberCmd: a count, then 115-byte stSeptRember records after id and name.
            UMessage members = new UMessage();
            new stAllSeptMemberCmd().ToMessage(members);
            members.WriteUInt16((ushort)clan.Count);
            foreach (Role r in clan)
            {
                members.WriteUInt32(r.id);
                members.WriteBytesWithoutLength(World.Bytes(r.name, 32));
                members.WriteBytesWithoutLength(new byte[115 - 36]);
            }
            session.Send(members);
        }

        /// <summary>A refresh gives the member another quest and sends the new luck data.</summary>
        partial void OnClanMessage(Session session, UMessage message, ushort cmdId)
        {
            if (cmdId != Id(new stReqRefreshRandomQuestUserCmd()))
            {
                return;
            }
            uint uid = message.ReadUInt32();
            foreach (Role r in LuckRoles(session.role))
            {
                if (r.id != uid) continue;
                r.questId++;
                m_world.Log("gateway: " + session.role.name + " refreshed the quest of " + r.name);
                SendLuck(session);
                return;
            }
        }
    }
}
