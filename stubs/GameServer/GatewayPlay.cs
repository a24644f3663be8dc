// Stand-in for the game's servers: what the gateway tells a role in the game. Not the game's server code.
using System;
using System.Collections.Generic;
using Assets.Scripts.Command;
using Com.Norravel.NetWork;
using Net;

namespace GameServer
{
    public partial class Gateway
    {
        /// <summary>After the main data: the map state, fight points, online soul and money limit.</summary>
        partial void OnEntered(Session session)
        {
            Role role = session.role;
            // stAddUserAndPosMapScreenStateUserCmd: name, login, then the user data up to its face;
            // the rest of the record reads as zeros.
            UMessage map = new UMessage();
            new stAddUserAndPosMapScreenStateUserCmd().ToMessage(map);
            map.WriteBytesWithoutLength(World.Bytes(role.name, 16));
            map.WriteByte(1);
            map.WriteUInt32(role.id);
            map.WriteUInt16(role.type);
            map.WriteByte(0);
            map.WriteUInt32(0);
            // An odd face is a man, an even one a woman; charType 1 is male.
            map.WriteUInt16((ushort)(role.type == 1 ? 1 : 2));
            map.WriteBytesWithoutLength(new byte[512]);
            session.Send(map);

            SendSociety(session);
            SendFightPoints(session);
            SendSoul(session);
            UMessage limit = new UMessage();
            new stNotifyBindMoneyLimit().ToMessage(limit);
            limit.WriteUInt32(10000u * role.level);
            session.Send(limit);
        }

        /// <summary>
        /// Sends a role's main data and fight points again, as the game does when they change.
        /// </summary>
        public void Refresh(Role role)
        {
            foreach (Session session in sessions)
            {
                if (session.role != role) continue;
                SendMainUserData(session);
                SendFightPoints(session);
            }
        }

        private void SendFightPoints(Session session)
        {
            UMessage fight = new UMessage();
            new stBeastSoulBossInfoCmd.stFightPointSortUserRequest().ToMessage(fight);
            fight.WriteByte(0);
            fight.WriteUInt32(FightPoints(session.role));
            fight.WriteByte(0);
            session.Send(fight);
        }

        partial void SendSociety(Session session);

        public static uint FightPoints(Role role)
        {
            return 100u * role.level + role.money / 100;
        }

        private void SendSoul(Session session)
        {
            UMessage soul = new UMessage();
            new stRefreshAppOnlineSoulValue().ToMessage(soul);
            soul.WriteUInt32(session.role.soulValue);
            soul.WriteUInt32(session.role.soulTotal);
            session.Send(soul);
        }

        partial void OnPlayMessage(Session session, UMessage message, ushort cmdId)
        {
            if (session.role == null)
            {
                return;
            }
            if (cmdId == Id(new stReqTodayLuckStatusUserCmd()))
            {
                SendLuck(session);
            }
            else if (cmdId == Id(new stReqAppOnlineSoulOperation()))
            {
                byte opType = message.ReadByte();
                if (opType == 1)
                {
                    session.role.soulTotal += session.role.soulValue;
                    session.role.soulValue = 0;
                }
                SendSoul(session);
            }
            else if (cmdId == Id(new stBeastSoulBossInfoCmd.stSignInGiftUserRequestCmd()))
            {
                SignIn(session);
            }
            else
            {
                OnSocialMessage(session, message, cmdId);
            }
        }

        partial void OnSocialMessage(Session session, UMessage message, ushort cmdId);

        /// <summary>The roles whose luck the role sees: itself and its clan.</summary>
        public List<Role> LuckRoles(Role role)
        {
            List<Role> roles = new List<Role> { role };
            AddClan(role, roles);
            return roles;
        }

        partial void AddClan(Role role, List<Role> roles);

        /// <summary>stAnsTodayLuckStatusUserCmd: the role's own luck and its clan's.</summary>
        public void SendLuck(Session session)
        {
            List<Role> roles = LuckRoles(session.role);
            UMessage m = new UMessage();
            new stAnsTodayLuckStatusUserCmd().ToMessage(m);
            m.WriteByte(1);
            m.WriteUInt32(session.role.id);
            m.WriteUInt64(1000u * session.role.level);
            m.WriteByte(1);
            m.WriteUInt16((ushort)roles.Count);
            foreach (Role r in roles)
            {
                m.WriteUInt32(r.id);
                m.WriteBytesWithoutLength(World.Bytes(r.name, 33));
                m.WriteUInt16(World.Luck(r));
                m.WriteUInt16(0);
                m.WriteUInt16(World.HelpCount(r));
                m.WriteUInt16(World.QuestId(r));
                m.WriteUInt16((ushort)(World.QuestId(r) % 5 + 1));
                m.WriteUInt32(0);
                m.WriteByte(World.QuestState(r));
            }
            session.Send(m);
        }

        /// <summary>One sign-in a day; the dialog tells this month's span and the count.</summary>
        private void SignIn(Session session)
        {
            Role role = session.role;
            if (role.lastSignDay != World.Today())
            {
                role.lastSignDay = World.Today();
                role.signCount++;
            }
            m_world.Log("gateway: " + role.name + " signed in " + role.signCount + " times");
            DateTime today = DateTime.Now.Date;
            DateTime first = new DateTime(today.Year, today.Month, 1);
            UMessage m = new UMessage();
            new stBeastSoulBossInfoCmd.stSignInGiftDlgInfoCmd().ToMessage(m);
            m.WriteUInt32((uint)new DateTimeOffset(first).ToUnixTimeSeconds());
            m.WriteUInt32((uint)new DateTimeOffset(first.AddMonths(1)).ToUnixTimeSeconds());
            for (int i = 0; i < 5; i++) m.WriteUInt32(0);
            m.WriteUInt32(role.signCount);
            m.WriteByte(0);
            m.WriteUInt32(0);
            m.WriteUInt32(role.signCount);
            m.WriteUInt32(0);
            for (int i = 0; i < 20; i++) m.WriteUInt32(0);
            m.WriteUInt32(0);
            session.Send(m);
        }
    }
}
