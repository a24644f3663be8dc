// Stand-in for the game's servers: the gateway's name check and role creation. Not the game's server code.
using Assets.Scripts.Command;
using Com.Norravel.NetWork;
using Net;

namespace GameServer
{
    public partial class Gateway
    {
        partial void OnRoleMessage(Session session, UMessage message, ushort cmdId)
        {
            if (cmdId == Id(new stCheckNameSelectUserCmd()))
            {
                CheckName(session, Read<stCheckNameSelectUserCmd>(message));
            }
            else if (cmdId == Id(new stCreateSelectUserCmd()))
            {
                byte[] name = message.ReadBytes(32);
                ushort charType = message.ReadUInt16();
                message.ReadByte();
                message.ReadUInt32();
                ushort country = message.ReadUInt16();
                CreateRole(session, World.Text(name), charType, country);
            }
            else
            {
                OnPlayMessage(session, message, cmdId);
            }
        }

        partial void OnPlayMessage(Session session, UMessage message, ushort cmdId);

        /// <summary>Taken: NAME_REPEATE. Empty, too long for 32 bytes or holding a space: NAME_ILLEGAL.</summary>
        public byte NameCode(string name)
        {
            if (name.Length == 0 || World.GB2312.GetByteCount(name) > 31 || name.Contains(" "))
                return (byte)LoginType.NAME_ILLEGAL;
            foreach (Role role in m_world.AllRoles())
            {
                if (role.name == name) return (byte)LoginType.NAME_REPEATE;
            }
            return (byte)LoginType.NAME_OK;
        }

        private void CheckName(Session session, stCheckNameSelectUserCmd cmd)
        {
            string name = World.Text(cmd.username);
            stCheckNameSelectUserCmd reply = new stCheckNameSelectUserCmd();
            reply.username = World.Bytes(name, 32);
            reply.err_code = NameCode(name);
            m_world.Log("gateway: name check " + name + " -> " + reply.err_code);
            session.Send(reply);
        }

        private void CreateRole(Session session, string name, ushort charType, ushort country)
        {
            if (NameCode(name) != (byte)LoginType.NAME_OK || m_world.CreateRole(session.account, name, charType, country) == null)
            {
                m_world.Log("gateway: no role made for " + name);
                return;
            }
            m_world.Log("gateway: " + session.account.name + " made the role " + name);
            session.Send(new stRoleCreatedSuccessCmd());
            SendRoles(session);
        }
    }
}
