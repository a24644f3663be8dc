/*
 * Registers handlers for four server command ids with the NetWorkBase dispatcher and applies the
 * main user data command to the game. The three refresh handlers parse the message into a local
 * command object and keep nothing. The main user data handler stores the parsed command in
 * mainUserData and refreshes money and level in UI_MainModule. If LoginModule.Show has set
 * isWaitToMain, it also builds the main UI and passes LoginModule.Hide as the callback to that
 * UI's Init.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Command;
using Net;
using UnityEngine;

namespace Com.Norravel.NetWork
{
    public class DataNetWork : NetWorkBase
    {
        /// <summary>
        /// 主角属性数据
        /// </summary>
        public stMainUserDataUserCmd mainUserData;

        public override void RegisterMsg()
        {
            // The base registrations are kept before this class adds its own.
            base.RegisterMsg();
            // Each command id is read from a new, empty instance of its command type.
            RegisterMsg(new stRefreshUserMainDataCmd().GetCmdId(), OnReceivestRefreshUserMainDataCmd);
            RegisterMsg(new stRefreshFigureDataUserCmd().GetCmdId(), OnReceivestRefreshFigureDataUserCmd);
            RegisterMsg(new stRefreshUserMapDataCmd().GetCmdId(), OnReceivestRefreshUserMapDataCmd);
            RegisterMsg(new stMainUserDataUserCmd().GetCmdId(), Receive_stMainUserDataUserCmd);
        }

        public void OnReceivestRefreshUserMainDataCmd(UMessage message)
        {
            stRefreshUserMainDataCmd cmd = new stRefreshUserMainDataCmd();
            cmd.FromMessage(message);
        }

        public void OnReceivestRefreshFigureDataUserCmd(UMessage message)
        {
            stRefreshFigureDataUserCmd cmd = new stRefreshFigureDataUserCmd();
            cmd.FromMessage(message);
        }

        public void OnReceivestRefreshUserMapDataCmd(UMessage message)
        {
            stRefreshUserMapDataCmd cmd = new stRefreshUserMapDataCmd();
            cmd.FromMessage(message);
        }

        public void Receive_stMergeVersionCheckUserCmd(UMessage message)
        {
        }

        public void Receive_stMainUserDataUserCmd(UMessage message)
        {
            stMainUserDataUserCmd cmd = new stMainUserDataUserCmd();
            cmd.FromMessage(message);
            mainUserData = cmd;
            Singleton<UI_MainModule>.Instance.SetBind_money();
            Singleton<UI_MainModule>.Instance.SetLevel();
            ZtDebug.Log("Receive_stMainUserDataUserCmd");
            // Only the first main data after the login screen is shown builds the main UI;
            // clearing the flag makes later refreshes update only money and level.
            if (Singleton<LoginModule>.Instance.isWaitToMain)
            {
                Singleton<UI_MainModule>.Instance.Init(delegate()
                {
                    Singleton<LoginModule>.Instance.Hide();
                });
                Singleton<LoginModule>.Instance.isWaitToMain = false;
            }
        }
    }
}
