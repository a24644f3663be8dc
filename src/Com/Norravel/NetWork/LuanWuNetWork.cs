/*
 * Handles two server messages and sends two kinds of request. RegisterMsg maps each command id to
 * its handler. The fight-point handler keeps the parsed command in FightPointData, refreshes the
 * main UI and the soul display, and then sends a stReqTodayLuckStatusUserCmd. SendSignIn packs
 * three caller values into a sign-in gift request.
 */
using Com.Norravel.NetWork;
using Net;

namespace Com.Norravel.NetWork
{
    public class LuanWuNetWork : NetWorkBase
    {

        public stBeastSoulBossInfoCmd.stFightPointSortUserRequest FightPointData;

        public override void RegisterMsg()
        {
            base.RegisterMsg();

            base.RegisterMsg(new stBeastSoulBossInfoCmd.stFightPointSortUserRequest().GetCmdId(), new OnMessageCallback(Receive_stFightPointSortUserRequest));

            base.RegisterMsg(new stBeastSoulBossInfoCmd.stSignInGiftDlgInfoCmd().GetCmdId(), new OnMessageCallback(Receive_stSignInGiftDlgInfoCmd));

        }
        #region 通知
        public void Receive_stFightPointSortUserRequest(UMessage message)
        {
            stBeastSoulBossInfoCmd.stFightPointSortUserRequest cmd = new stBeastSoulBossInfoCmd.stFightPointSortUserRequest();
            cmd.FromMessage(message);
            // Stored before the refreshes below, so code that reads FightPointData during them
            // sees this message and not the previous one.
            FightPointData = cmd;
            //ui更新
            Singleton<UI_MainModule>.Instance.SetFightPoint();
            Singleton<BootstrapModels>.Instance.mMobileAppNetWork.RefreshSoul(0);
            ZtDebug.Log("Receive_stFightPointSortUserRequest");


            // Every fight-point update is followed by this request with flag 1, sent through the
            // same SendMsg path that SendSignIn uses.
            stReqTodayLuckStatusUserCmd request = new stReqTodayLuckStatusUserCmd();
            request.flag = 1;
            UMessage reqMsg = new UMessage();
            request.ToMessage(reqMsg);
            SendMsg(reqMsg, false);

        }
        public void Receive_stSignInGiftDlgInfoCmd(UMessage message)
        {
            stBeastSoulBossInfoCmd.stSignInGiftDlgInfoCmd cmd = new stBeastSoulBossInfoCmd.stSignInGiftDlgInfoCmd();
            cmd.FromMessage(message);
        }
        #endregion
        #region 请求
        /// <summary>
        /// The three values are copied into the command unchanged, and no range check is made here.
        /// </summary>
        public void SendSignIn(uint type, uint label, uint val)
        {
            stBeastSoulBossInfoCmd.stSignInGiftUserRequestCmd cmd = new stBeastSoulBossInfoCmd.stSignInGiftUserRequestCmd();
            cmd.type = type;
            cmd.label = label;
            cmd.val = val;
            UMessage message = new UMessage();
            cmd.ToMessage(message);
            SendMsg(message, false);
        }

        #endregion
    }
}
