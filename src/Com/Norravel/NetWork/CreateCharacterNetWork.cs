/*
 * Handles the name check and the character-creation request with the server. RegisterMsg binds
 * handlers for the name-check reply and the role-created notice. CheckName sends the typed name.
 * When the reply says the name is acceptable, OnCheckName calls SendCreateUserCommand, which
 * builds the create command from CreateCharacterModule's current m_info. The create request
 * therefore goes out only after a successful check, and m_info must already hold the name, sex and
 * country when that reply arrives.
 */
using System;
using System.Text;
using Assets.Scripts.Command;
using Net;
using UnityEngine;



namespace Com.Norravel.NetWork
{
    public class CreateCharacterNetWork : NetWorkBase
    {

        public override void RegisterMsg()
        {
            base.RegisterMsg();
            // The same command type is used for the request and the reply, and its id is taken
            // from a throwaway instance.
            Net.NetWorkModule.Instance.RegisterMsg(new stCheckNameSelectUserCmd().GetCmdId(), new OnMessageCallback(OnCheckName));
            // 创建角色成功
            Net.NetWorkModule.Instance.RegisterMsg(new stRoleCreatedSuccessCmd().GetCmdId(), new OnMessageCallback(Receive_stRoleCreatedSuccessCmd));
        }

        public void OnCheckName(UMessage message)
        {
            stCheckNameSelectUserCmd checkNameSelectUserCmd = new stCheckNameSelectUserCmd();
            checkNameSelectUserCmd.FromMessage(message);

            // Any err_code other than the three listed cases is ignored and shows no hint.
            switch (checkNameSelectUserCmd.err_code)
            {
                case (int)LoginType.NAME_OK:
                    // The create command reads the name again from m_info, not from this reply.
                    Debug.LogError("用户名合法！"); SendCreateUserCommand();
                    break;
                case (int)LoginType.NAME_REPEATE:
                    Singleton<TipsModule>.Instance.MessageHint("该用户名重复!");
                    break;
                case (int)LoginType.NAME_ILLEGAL:
                    Singleton<TipsModule>.Instance.MessageHint("该用户名不可用!");
                    break;
            }
        }
        public void CheckName(string chaName)
        {
            stCheckNameSelectUserCmd checkName = new stCheckNameSelectUserCmd();
            System.Text.Encoding gb2312 = System.Text.Encoding.GetEncoding("GB2312");
            // The name is encoded as GB2312 and copied into the fixed username buffer. At most the
            // buffer's length is written, so longer names are truncated.
            Array.Copy(gb2312.GetBytes(chaName), checkName.username, Mathf.Min(gb2312.GetBytes(chaName).Length, checkName.username.Length));
            // The request always goes out with err_code 0. OnCheckName switches on the err_code of
            // the reply.
            checkName.err_code = 0;
            Net.UMessage msg = new Net.UMessage();
            checkName.ToMessage(msg);
            SendMsg(msg, false);
        }
        public void SendCreateUserCommand()
        {
            byte[] butes = System.Text.Encoding.GetEncoding("gb2312").GetBytes(CreateCharacterModule.Instance.m_info.m_name);
            stCreateSelectUserCmd cmd = new stCreateSelectUserCmd();
            Array.Copy(butes, cmd.strUserName, Mathf.Min(butes.Length, cmd.strUserName.Length));
            // The country is sent as the numeric value of the CountryName enum, for example tang
            // gives 9.
            cmd.country = (ushort)CreateCharacterModule.Instance.m_info.m_countryName;
            // charType is 1 for male and 0 for any other sex.
            cmd.charType = (ushort)(CreateCharacterModule.Instance.m_info.m_sex == Sex.MALE ? 1 : 0);
            Net.UMessage msg = new Net.UMessage();
            cmd.ToMessage(msg);
            SendMsg(msg, false);
        }

#region 收包
        /// <summary>
        /// Only logs the notice; nothing else reacts to it here.
        /// </summary>
        private void Receive_stRoleCreatedSuccessCmd(Net.UMessage message)
        {
            Debug.Log("账号创建成功");
        }
#endregion
    }
}
