// Stand-in for the game's servers: the gateway. Not the game's server code.
using System;
using System.Collections.Generic;
using Assets.Scripts.Command;
using Net;

namespace GameServer
{
    /// <summary>
    /// Takes a client the login server sent (by its temp id), gives it the account's roles, and
    /// the chosen role's data once one is picked.
    /// </summary>
    public partial class Gateway : MessageServer
    {
        public readonly List<Session> sessions = new List<Session>();

        public Gateway(int port, World world) : base(port, world)
        {
        }

        protected override void OnMessage(Session session, UMessage message, ushort cmdId)
        {
            if (cmdId == Id(new stPasswdLogonUserCmd()))
            {
                Logon(session, Read<stPasswdLogonUserCmd>(message));
                return;
            }
            if (session.account == null)
            {
                return;
            }
            if (cmdId == Id(new stLoginSelectUserCmd()))
            {
                SelectRole(session, message.ReadUInt32());
            }
            else if (cmdId == Id(new stUserGameTimeTimerUserCmd()))
            {
                stUserGameTimeTimerUserCmd answer = Read<stUserGameTimeTimerUserCmd>(message);
                m_world.Log("gateway: game time answer from temp id " + answer.dwTimestamp + ": " + answer.qwGameTime);
            }
            else
            {
                OnRoleMessage(session, message, cmdId);
            }
        }

        partial void OnRoleMessage(Session session, UMessage message, ushort cmdId);

        protected override void OnClosed(Session session)
        {
            sessions.Remove(session);
        }

        private void Logon(Session session, stPasswdLogonUserCmd cmd)
        {
            Account account;
            if (!m_world.tempIds.TryGetValue(cmd.loginTempID, out account) || account.id != cmd.dwUserID)
            {
                m_world.Log("gateway: unknown temp id " + cmd.loginTempID);
                session.Close();
                return;
            }
            m_world.tempIds.Remove(cmd.loginTempID);
            session.account = account;
            sessions.Add(session);
            m_world.Log("gateway: " + account.name + " logged on");
            SendRoles(session);
            UMessage time = new UMessage();
            new stGameTimeTimerUserCmd().ToMessage(time);
            time.WriteUInt64((ulong)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            session.Send(time);
            session.Send(new stRequestUserGameTimeTimerUserCmd());
        }

        /// <summary>stUserInfoUserCmd: the algorithm byte, both slots, then an empty data block.</summary>
        public void SendRoles(Session session)
        {
            UMessage message = new UMessage();
            new stUserInfoUserCmd().ToMessage(message);
            message.WriteByte(0);
            foreach (Role role in session.account.roles)
            {
                WriteSelectUserInfo(message, role);
            }
            message.WriteUInt32(0);
            session.Send(message);
        }

        /// <summary>One SelectUserInfo in the order its FromMessage reads; a free slot is all 0.</summary>
        private static void WriteSelectUserInfo(UMessage m, Role role)
        {
            m.WriteUInt32(role == null ? 0 : role.id);
            m.WriteBytesWithoutLength(World.Bytes(role == null ? "" : role.name, 33));
            m.WriteUInt16(role == null ? (ushort)0 : role.type);
            m.WriteUInt16(role == null ? (ushort)0 : role.level);
            m.WriteUInt32(role == null ? 0 : 101u);
            m.WriteBytesWithoutLength(World.Bytes(role == null ? "" : "新手村", 33));
            m.WriteUInt16(role == null ? (ushort)0 : role.country);
            m.WriteUInt16(0);
            m.WriteBytesWithoutLength(World.Bytes(role == null ? "" : GlobalMembersCountryUserCmd.GET_COUNTRY_PURENAME(role.country), 33));
            m.WriteUInt32(0);
            m.WriteUInt64(0);
            for (int i = 0; i < 4; i++) m.WriteUInt32(0);
            m.WriteUInt32(role == null ? 0 : role.createTime);
            m.WriteByte(0);
            for (int i = 0; i < 7; i++) m.WriteUInt32(0);
        }

        private void SelectRole(Session session, uint charNo)
        {
            Role role = charNo < session.account.roles.Length ? session.account.roles[charNo] : null;
            if (role == null)
            {
                m_world.Log("gateway: " + session.account.name + " picked the empty slot " + charNo);
                return;
            }
            session.role = role;
            m_world.Log("gateway: " + session.account.name + " enters as " + role.name);
            SendMainUserData(session);
            OnEntered(session);
        }

        partial void OnEntered(Session session);

        /// <summary>stMainUserDataUserCmd: the data type, then t_MainUserData in its read order.</summary>
        public void SendMainUserData(Session session)
        {
            Role role = session.role;
            UMessage m = new UMessage();
            new stMainUserDataUserCmd().ToMessage(m);
            m.WriteByte(0);
            m.WriteUInt32(role.id);
            m.WriteUInt16(role.level);
            m.WriteUInt32(0);
            uint hp = 100u * role.level;
            foreach (uint v in new uint[] { hp, hp, 1, hp, hp, 1, hp, hp, 1, 10, 20, 10, 20, 5, 5 }) m.WriteUInt32(v);
            m.WriteUInt64(0);
            m.WriteUInt64(100u * role.level);
            for (int i = 0; i < 3; i++) m.WriteUInt16(0);
            for (int i = 0; i < 8; i++) m.WriteUInt32(0);
            for (int i = 0; i < 5; i++) m.WriteUInt16(0);
            m.WriteUInt32(role.country);
            m.WriteUInt16(0);
            for (int i = 0; i < 4; i++) m.WriteUInt32(0);
            m.WriteUInt16(0);
            m.WriteUInt16(0);
            for (int i = 0; i < 7; i++) m.WriteUInt32(0);
            m.WriteUInt64(0);
            m.WriteUInt32(role.money);
            m.WriteUInt32(0);
            m.WriteUInt32(0);
            m.WriteUInt16(0);
            m.WriteUInt64(0);
            m.WriteUInt64(0);
            for (int i = 0; i < 3; i++) m.WriteUInt32(0);
            m.WriteUInt64(0);
            m.WriteByte(0);
            m.WriteByte(0);
            m.WriteUInt32(0);
            m.WriteUInt64(0);
            session.Send(m);
        }
    }
}
