using Assets.Scripts.Command;
using Net;

namespace Com.Norravel.NetWork
{
    /// <summary>
    /// The property messages the main screen and the society page show: the luck of the day for
    /// the role and its clan, and the money limit.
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
        }

        private void Receive_stAnsTodayLuckStatusUserCmd(UMessage message)
        {
            stAnsTodayLuckStatusUserCmd cmd = new stAnsTodayLuckStatusUserCmd();
            cmd.FromMessage(message);
            LuckData = cmd;
            Singleton<UI_MainModule>.Instance.SetLuck();
            Singleton<SocietyModule>.Instance.RefreshSociety();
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
