/*
 * Drives a two-stage login over NetWorkModule's single connection. ConnectFirServer opens the
 * login server, and OnFirConnected then sends the version check followed by the account request.
 * If the connect fails, the next address stored by ParseFLEndpoint is tried, until the list runs
 * out. A success reply stores the gateway address, ids and key in LoginModel and connects there,
 * and OnGateWayConnected logs on. A failure reply closes the socket and shows the server's reason.
 */
using System;
using System.Text;
using System.Text.Json;
using Assets.Scripts.Command;
using Net;

namespace Com.Norravel.NetWork
{
    /// <summary>
    /// Logs in: the login (Fir) server first, with the version check and the account; on success
    /// the gateway, with the temp id it gave. The gateway's role list goes to SelectModule and
    /// LoginModule.
    /// </summary>
    public class LoginNetWork : NetWorkBase
    {
        public LoginModel LoginModel = new LoginModel();

        /// <summary>
        /// These are parallel arrays from the zone. m_flIndex is the entry that
        /// LoginModel.FirServerIp currently names, and the ports are cast to int when used.
        /// </summary>
        private string[] m_flIps = new string[0];
        private uint[] m_flPorts = new uint[0];
        private int m_flIndex;

        public override void RegisterMsg()
        {
            base.RegisterMsg();
            RegisterMsg(new stServerReturnLoginFailedCmd().GetCmdId(), Receive_stServerReturnLoginFailedCmd);
            RegisterMsg(new stServerReturnLoginSuccessCmd().GetCmdId(), Receive_stServerReturnLoginSuccessCmd);
            RegisterMsg(new stUserInfoUserCmd().GetCmdId(), Receive_stUserInfoUserCmd);
        }

        /// <summary>
        /// Keeps the zone's login server addresses; a failed connect tries the next one.
        /// </summary>
        public void ParseFLEndpoint(Zone zone)
        {
            m_flIps = zone.ips;
            m_flPorts = zone.ports;
            // IndexOf gives -1 when the current address is not listed, and Max turns that into 0,
            // so the first entry counts as already tried. Example: with ips {a, b, c} and
            // FirServerIp b, the index is 1, so a failure tries c next.
            m_flIndex = Math.Max(0, Array.IndexOf(m_flIps, LoginModel.FirServerIp));
        }

        public void ConnectFirServer()
        {
            SingletonForMono<NetWorkModule>.Instance.Connect(LoginModel.FirServerIp, LoginModel.FirServerPort, USocketType.Fir, OnFirConnected, OnFirFailed);
        }

        private void OnFirFailed()
        {
            // A retry happens only while another address remains. With three entries and the index
            // at 2, the tips are shown instead.
            if (m_flIndex + 1 < m_flIps.Length)
            {
                m_flIndex++;
                LoginModel.FirServerIp = m_flIps[m_flIndex];
                LoginModel.FirServerPort = (int)m_flPorts[m_flIndex];
                // The address is updated before RetryConnect is handed ConnectFirServer, so the
                // retry connects to the new entry.
                SingletonForMono<MonoThread>.Instance.StartCoroutine(SingletonForMono<MonoThread>.Instance.RetryConnect(ConnectFirServer));
                return;
            }
            Singleton<LoginModule>.Instance.ShowTips("连接不到服务器，请稍后再试！");
        }

        private static void Fill(char[] to, string text)
        {
            // Null counts as empty. Each GB2312 byte becomes one char, the rest of the array is
            // padded with zero chars, and bytes beyond the array length are cut off.
            byte[] bytes = Encoding.GetEncoding("GB2312").GetBytes(text ?? "");
            for (int i = 0; i < to.Length; i++)
                to[i] = i < bytes.Length ? (char)bytes[i] : '\0';
        }

        private void OnFirConnected()
        {
            stUserVerifyVerCmd verify = new stUserVerifyVerCmd();
            verify.version = GlobalMembersLogonUserCmd.GAME_VERSION;
            UMessage verifyMessage = new UMessage();
            verify.ToMessage(verifyMessage);
            // The version check goes out before the login request, on the same connection.
            SendMsg(verifyMessage);

            stUserRequestLoginCmd login = new stUserRequestLoginCmd();
            Fill(login.pstrName, LoginModel.account);
            byte[] pwd = Encoding.GetEncoding("GB2312").GetBytes(LoginModel.pwd ?? "");
            // At most one byte less than the field's length is copied, so the final element is
            // never written. Example: a 20-byte password into a 16-element field copies 15 bytes.
            // The uuid is handled the same way below.
            Array.Copy(pwd, login.pstrPassword, Math.Min(pwd.Length, login.pstrPassword.Length - 1));
            login.game = LoginModel.game;
            login.zone = LoginModel.zone;
            byte[] uuid = Encoding.ASCII.GetBytes(LoginModel.uuid ?? "");
            Array.Copy(uuid, login.uuid, Math.Min(uuid.Length, login.uuid.Length - 1));
            login.userType = LoginModel.userType;
            UMessage loginMessage = new UMessage();
            login.ToMessage(loginMessage);
            SendMsg(loginMessage);
        }

        private void Receive_stServerReturnLoginFailedCmd(UMessage message)
        {
            stServerReturnLoginFailedCmd cmd = new stServerReturnLoginFailedCmd();
            cmd.FromMessage(message);
            // Any failure drops the connection, so a new attempt has to start from
            // ConnectFirServer again.
            SingletonForMono<NetWorkModule>.Instance.DisposeSocket();
            // data is JSON; its "msg" says why.
            string text = null;
            try
            {
                using (JsonDocument json = JsonDocument.Parse(cmd.data))
                {
                    JsonElement msg;
                    if (json.RootElement.ValueKind == JsonValueKind.Object && json.RootElement.TryGetProperty("msg", out msg))
                        text = msg.GetString();
                }
            }
            catch (JsonException)
            {
            }
            // Falls back to the return code when data is not JSON, is not an object, has no msg,
            // or has an empty msg.
            Singleton<LoginModule>.Instance.ShowTips(string.IsNullOrEmpty(text) ? "登录失败(" + cmd.byReturnCode + ")" : text);
        }

        private void Receive_stServerReturnLoginSuccessCmd(UMessage message)
        {
            stServerReturnLoginSuccessCmd cmd = new stServerReturnLoginSuccessCmd();
            cmd.FromMessage(message);
            LoginModel.gatewayUserId = cmd.dwUserID;
            LoginModel.gatewayTempId = cmd.loginTempID;
            // pstrIP is zero-padded, so the trailing zero chars are stripped to get the address.
            LoginModel.gateWayIp = new string(cmd.pstrIP).TrimEnd('\0');
            LoginModel.gateWayPort = cmd.wdPort;
            LoginModel.key = cmd.GetRealKey();
            LoginModel.state = cmd.state;
            // Connect disposes the open socket first, so the gateway replaces the login server
            // connection. A gateway failure only shows tips and is not retried.
            SingletonForMono<NetWorkModule>.Instance.Connect(LoginModel.gateWayIp, LoginModel.gateWayPort, USocketType.GateWay, OnGateWayConnected, delegate()
            {
                Singleton<LoginModule>.Instance.ShowTips("连接不到服务器，请稍后再试！");
            });
        }

        private void OnGateWayConnected()
        {
            stPasswdLogonUserCmd cmd = new stPasswdLogonUserCmd();
            // Both ids are the ones stored from the success reply, so this message must follow
            // that reply.
            cmd.loginTempID = LoginModel.gatewayTempId;
            cmd.dwUserID = LoginModel.gatewayUserId;
            Fill(cmd.pstrName, LoginModel.account);
            Fill(cmd.pstrPassword, LoginModel.pwd);
            UMessage message = new UMessage();
            cmd.ToMessage(message);
            SendMsg(message);
        }

        private void Receive_stUserInfoUserCmd(UMessage message)
        {
            stUserInfoUserCmd cmd = new stUserInfoUserCmd();
            cmd.FromMessage(message);
            // The command is stored in SelectModule before LoginModule refreshes the role list
            // from it.
            Singleton<SelectModule>.Instance.model.userInfo = cmd;
            Singleton<LoginModule>.Instance.RefreshRoleList(cmd);
        }
    }
}
