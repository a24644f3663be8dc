/*
 * Receives two server pushes and sends one request for the online vitality feature. A vitality
 * refresh is stored in onlineSoal, and then the main screen and the vitality panel both re-read
 * it. An award notice is decoded, written to the selected role's record file and shown in the
 * rabbit record list. RefreshSoul builds and sends the operation request.
 */
using UnityEngine;
using Assets.Scripts.Command;

namespace Com.Norravel.NetWork
{
    public class MobileAppNetWork : NetWorkBase
    {
        public stRefreshAppOnlineSoulValue onlineSoal;

        public override void RegisterMsg()
        {
            base.RegisterMsg();
            RegisterMsg(new stRefreshAppOnlineSoulValue().GetCmdId(), Receive_stRefreshAppOnlineSoulValue);
            RegisterMsg(new stMoneyRabbitAwardObjectInfo().GetCmdId(), Receive_stMoneyRabbitAwardObjectInfo);
        }

        public void Receive_stRefreshAppOnlineSoulValue(Net.UMessage message)
        {
            stRefreshAppOnlineSoulValue data = new stRefreshAppOnlineSoulValue();
            data.FromMessage(message);
            // Stored before the two UI refreshes because both read onlineSoal rather than the
            // message.
            onlineSoal = data;
            Singleton<UI_MainModule>.Instance.SetVitality();
            Singleton<VitalityModule>.Instance.UpdateVitality();
        }

        public void Receive_stMoneyRabbitAwardObjectInfo(Net.UMessage message)
        {
            //--------------刷新获得物品-------------------
            stMoneyRabbitAwardObjectInfo data = new stMoneyRabbitAwardObjectInfo();
            data.FromMessage(message);
            // The name bytes go through CommonTool.GetPureBytes before GB2312 decoding, and the
            // next line prefixes the count: objNum 3 gives "3个" followed by the name.
            string ItemName = System.Text.Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(data.strName));
            ItemName = string.Format("{0}个{1}", data.objNum, ItemName);

            stRole role = Singleton<CreateCharacterModel>.Instance.m_role[(int)Singleton<CreateCharacterModel>.Instance.m_eSelRoleID];
            // The record file is only written when a role is selected; the on-screen record is
            // shown either way.
            if (role != null)
            {
                string roleName = System.Text.Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(role.name));
                string msg = string.Format("[{0}],{1}", System.DateTime.Now.ToString("yyyy/MM/dd"), ItemName);
                RabbitModel.WriteToRecordFile(roleName, msg);
            }

            Singleton<RabbitModule>.Instance.ShowRecord(ItemName);
        }

        /// <summary>
        /// Refreshs the soul.
        /// </summary>
        /// <param name="_type">0刷新所有,1精力领取,2连续领取1分钟(客户端收到调用一次),3请求继续领取</param>
        public void RefreshSoul(byte _type)
        {
            stReqAppOnlineSoulOperation cmd = new stReqAppOnlineSoulOperation();
            cmd.opType = _type;
            Net.UMessage msg = new Net.UMessage();
            cmd.ToMessage(msg);
            SendMsg(msg, false);
        }
    }

}
