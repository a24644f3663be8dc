// Stand-in for the game's servers: the login server. Not the game's server code.
using System.Text;
using Assets.Scripts.Command;
using Net;

namespace GameServer
{
    /// <summary>
    /// Registers an account with its password at its first login; later logins must match. A
    /// login that passes gets the gateway's address, a temp id and a key block.
    /// </summary>
    public class LoginServer : MessageServer
    {
        public const byte RETURN_EMPTY_ACCOUNT = 1;
        public const byte RETURN_WRONG_PASSWORD = 2;
        public const byte RETURN_BAD_VERSION = 3;

        private readonly Gateway m_gateway;

        public LoginServer(int port, World world, Gateway gateway) : base(port, world)
        {
            m_gateway = gateway;
        }

        protected override void OnMessage(Session session, UMessage message, ushort cmdId)
        {
            if (cmdId == Id(new stUserVerifyVerCmd()))
            {
                stUserVerifyVerCmd verify = Read<stUserVerifyVerCmd>(message);
                if (verify.version != GlobalMembersLogonUserCmd.GAME_VERSION)
                    Fail(session, RETURN_BAD_VERSION, "客户端版本不对");
            }
            else if (cmdId == Id(new stUserRequestLoginCmd()))
            {
                Login(session, Read<stUserRequestLoginCmd>(message));
            }
        }

        private void Login(Session session, stUserRequestLoginCmd cmd)
        {
            string name = World.Text(cmd.pstrName);
            string password = World.Text(cmd.pstrPassword);
            if (name.Length == 0)
            {
                Fail(session, RETURN_EMPTY_ACCOUNT, "账号不能为空");
                return;
            }
            Account account;
            if (!m_world.accounts.TryGetValue(name, out account))
            {
                account = new Account { id = m_world.NewId(), name = name, password = password };
                m_world.accounts[name] = account;
                m_world.Log("login: new account " + name);
            }
            else if (account.password != password)
            {
                Fail(session, RETURN_WRONG_PASSWORD, "密码错误");
                return;
            }
            uint tempId = m_world.NewId();
            m_world.tempIds[tempId] = account;
            m_world.Log("login: " + name + " goes to the gateway with temp id " + tempId);

            // stServerReturnLoginSuccessCmd, in the order its FromMessage reads.
            UMessage reply = new UMessage();
            new stServerReturnLoginSuccessCmd().ToMessage(reply);
            reply.WriteUInt32(account.id);
            reply.WriteUInt32(tempId);
            reply.WriteChars(World.Chars("127.0.0.1", 16));
            reply.WriteUInt16((ushort)m_gateway.Port);
            byte[] key = new byte[256];
            for (int i = 0; i < key.Length; i++) key[i] = (byte)m_world.Random(256);
            key[58] = (byte)(60 + m_world.Random(180));
            reply.WriteBytesWithoutLength(key);
            reply.WriteUInt32(0);
            session.Send(reply);
        }

        /// <summary>stServerReturnLoginFailedCmd: the code and a JSON text {"msg": ...}.</summary>
        private void Fail(Session session, byte code, string text)
        {
            m_world.Log("login: refused (" + code + ") " + text);
            byte[] json = Encoding.UTF8.GetBytes("{\"msg\":\"" + text + "\"}");
            UMessage reply = new UMessage();
            new stServerReturnLoginFailedCmd().ToMessage(reply);
            reply.WriteByte(code);
            reply.WriteUInt16((ushort)json.Length);
            reply.WriteBytesWithoutLength(json);
            session.Send(reply);
        }
    }
}
