using Assets.Scripts.Command;
using Net;

namespace Com.Norravel.NetWork
{
    /// <summary>
    /// The property messages the main screen and the society page show: the luck of the day for
    /// the role and its clan, and the money limit; and the friend and clan lists the society page
    /// reads from RelationModule and SeptModule.
    /// </summary>
    public class ProNetWork : NetWorkBase
    {
        public stAnsTodayLuckStatusUserCmd LuckData;
        public stNotifyBindMoneyLimit BindMoneyLimitData;

        public override void RegisterMsg()
        {
            base.RegisterMsg();
            RegisterMsg(new stAnsTodayLuckStatusUserCmd().GetCmdId(), Receive_stAnsTodayLuckStatusUserCmd);
            RegisterMsg(new stNotifyBindMoneyLimit().GetCmdId(), Receive_stNotifyBindMoneyLimit);
            RegisterMsg(new stSendRelationListCmd().GetCmdId(), Receive_stSendRelationListCmd);
            RegisterMsg(new stSeptBaseInfoCmd().GetCmdId(), Receive_stSeptBaseInfoCmd);
            RegisterMsg(new stAllSeptMemberCmd().GetCmdId(), Receive_stAllSeptMemberCmd);
        }

        private void Receive_stSendRelationListCmd(UMessage message)
        {
            stSendRelationListCmd cmd = new stSendRelationListCmd();
            cmd.FromMessage(message);
            Singleton<RelationModule>.Instance.model.relationList = cmd;
        }

        private void Receive_stSeptBaseInfoCmd(UMessage message)
        {
            stSeptBaseInfoCmd cmd = new stSeptBaseInfoCmd();
            cmd.FromMessage(message);
            Singleton<SeptModule>.Instance.model.septBaseInfo = cmd;
        }

        private void Receive_stAllSeptMemberCmd(UMessage message)
        {
            stAllSeptMemberCmd cmd = new stAllSeptMemberCmd();
            cmd.FromMessage(message);
            Singleton<SeptModule>.Instance.model.AllSeptMember = cmd;
        }

        private void Receive_stAnsTodayLuckStatusUserCmd(UMessage message)
        {
            stAnsTodayLuckStatusUserCmd cmd = new stAnsTodayLuckStatusUserCmd();
            cmd.FromMessage(message);
            LuckData = cmd;
            Singleton<UI_MainModule>.Instance.SetLuck();
            // A hidden society page rebuilds its rows when it is shown again.
            if (Singleton<SocietyModule>.Instance.ui != null && Singleton<SocietyModule>.Instance.ui.gameObject.activeSelf)
            {
                Singleton<SocietyModule>.Instance.RefreshSociety();
            }
        }

        private void Receive_stNotifyBindMoneyLimit(UMessage message)
        {
            stNotifyBindMoneyLimit cmd = new stNotifyBindMoneyLimit();
            cmd.FromMessage(message);
            BindMoneyLimitData = cmd;
            Singleton<UI_MainModule>.Instance.SetBindmoney_limit();
        }

        /// <summary>The clan member's entry in LuckData, or null.</summary>
        public stAnsTodayLuckStatusUserCmd.SeptData GetSeptData(uint uid)
        {
            if (LuckData == null)
                return null;
            foreach (stAnsTodayLuckStatusUserCmd.SeptData data in LuckData.sept_data)
            {
                if (data.uid == uid)
                    return data;
            }
            return null;
        }
    }
}
