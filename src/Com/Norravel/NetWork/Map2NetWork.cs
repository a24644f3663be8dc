/*
 * Decodes the map-screen state command, keeps it only when it belongs to the logged-in main user,
 * and has the main screen redraw its portrait from it.
 */
using UnityEngine;
using Assets.Scripts.Command;

namespace Com.Norravel.NetWork
{
    public class Map2NetWork : NetWorkBase
    {
        public stAddUserAndPosMapScreenStateUserCmd stateData;

        public override void RegisterMsg()
        {
            base.RegisterMsg();
            RegisterMsg(new stAddUserAndPosMapScreenStateUserCmd().GetCmdId(), Receive_stAddUserAndPosMapScreenStateUserCmd);
        }

        public void Receive_stAddUserAndPosMapScreenStateUserCmd(Net.UMessage message) {
            stAddUserAndPosMapScreenStateUserCmd data = new stAddUserAndPosMapScreenStateUserCmd();
            data.FromMessage(message);

            // Messages for other users are dropped, so stateData only ever holds the main user's
            // state.
            if (Singleton<BootstrapModels>.Instance.mDataNetWork.mainUserData.data.dwUserTempID == data.data.dwUserTempID) {
                stateData = data;
                Singleton<UI_MainModule>.Instance.SetFace();
            }

        }
    }
}
