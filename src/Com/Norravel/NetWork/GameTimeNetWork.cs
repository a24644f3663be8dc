/*
 * Keeps the client's clock aligned with the server and answers the gateway's requests for game
 * time. Reset stores the gap between a server-sent second count and local Unix-epoch seconds in
 * m_timeSyncDelta, and GetLocalSecond adds that gap back to the current local seconds;
 * GetServerSecond and GetServerTime then subtract the cached local UTC offset. Separately, an
 * incoming game-time message saves the server's game time along with the tick count at arrival,
 * and confirm later sends that game time advanced by the whole seconds elapsed since.
 */
namespace Com.Norravel.NetWork
{

    using Net;
    using System;

    /// <summary>
    /// 网络时间网络类
    /// </summary>
    public class GameTimeNetWork : NetWorkBase
    {
        //本地时间与服务器时间的差值,秒为单位
        private uint m_timeSyncDelta;
        /// <summary>
        /// Cached local UTC offset in seconds; zero means it has not been computed yet.
        /// </summary>
        private uint _timeZoneDelta;
        private ulong m_qwLastConfirmTimer;  //保存的服务器游戏时间
        private uint m_dwTimer;              //保存的客户端时间戳
        //Timer用,设定的瞬间毫秒数
        private int m_nTimeInit = 0;

        public ulong m_qwSecond;
        //连接模式
        public bool m_bConnWay = false;
        //0,1970年 准确为：1970-01-01 0:0:0
        System.DateTime startTime = new System.DateTime(1970, 1, 1).ToLocalTime();


        /// <summary>
        /// 设置服务器时间
        /// </summary>
        /// <param name="serverTimeSecond">传入的是服务器时间，单位是秒</param>
        public void Reset(uint serverTimeSecond)
        {
            // The subtraction is done in ulong and truncated to uint, so a server behind the
            // client still works modulo 2^32: server 1000, local 1005 gives 2^32-5, and
            // GetLocalSecond later adds it back to 1005 and truncates to 1000.
            this.m_timeSyncDelta = (uint)(serverTimeSecond - this.GetLocalTimeSecond());
        }

        /// <summary>
        /// 获取本地时间撮，单位是秒
        /// </summary>
        public ulong GetLocalTimeSecond()
        {
            ulong ret = 0;

            // startTime is the Unix epoch converted to local time, so this difference is epoch
            // seconds, with the fraction dropped by the cast.
            ret = (ulong)((System.DateTime.Now - startTime).TotalSeconds);

            return ret;
        }

        /// <summary>
        /// 得到服务器秒
        /// </summary>
        /// <returns></returns>
        public uint GetServerSecond()
        {
            // Same computation as GetServerTime: synced seconds minus the local UTC offset.
            return this.GetLocalSecond() - this.GetTimeZoneDelta();
        }
        /// <summary>
        /// 服务器时间戳U转为客户端
        /// </summary>
        /// <param name="serverTime"></param>
        /// <returns></returns>
        public uint GetClientSecond(uint serverTime)
        {
            // Inverse of GetServerSecond: removes the sync gap and adds the UTC offset back, all
            // wrapping modulo 2^32.
            return serverTime - this.m_timeSyncDelta + this.GetTimeZoneDelta();
        }

        /// <summary>
        /// 得到同步到服务器时间后的当前时间
        /// </summary>
        /// <returns></returns>
        public uint GetLocalSecond()
        {
            return (uint)(this.GetLocalTimeSecond() + this.m_timeSyncDelta);
        }

        /// <summary>
        /// 获得服务器时间小时分钟秒
        /// 服务器的时间戳与客户端确保一致
        /// </summary>
        public uint GetServerTime()
        {
            return this.GetLocalSecond() - this.GetTimeZoneDelta();
        }

        /// <summary>
        /// //客户端和服务器时间的差值
        /// </summary>
        public uint GetSyncDelta()
        {
            return m_timeSyncDelta;
        }

        /// <summary>
        /// 本地时区与UTC时间的差值,秒为单位
        /// </summary>
        private uint GetTimeZoneDelta()
        {
            // For a uint this only tests for zero, so a zone at UTC+0 recomputes on every call. A
            // negative offset wraps through the int cast, e.g. -18000 becomes 2^32-18000, and
            // subtracting it then adds 18000.
            if (this._timeZoneDelta <= 0)
            {
                this._timeZoneDelta = (uint)(int)TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalSeconds;
            }
            
            return this._timeZoneDelta;
        }

        public override void RegisterMsg()
        {
            // Runs the base registration before adding this class's four command handlers.
            base.RegisterMsg();
            this.RegisterMsg(new Assets.Scripts.Command.stGameTimeTimerUserCmd().GetCmdId(), new OnMessageCallback(this.Receive_stGameTimeTimerUserCmd));    //网关发来的游戏时间
            this.RegisterMsg(new Assets.Scripts.Command.stRequestUserGameTimeTimerUserCmd().GetCmdId(), new OnMessageCallback(this.Receive_stRequestUserGameTimeTimerUserCmd)); //请求游戏时间与延时(网关会发起 请求)
            this.RegisterMsg(new Assets.Scripts.Command.stPingTimeTimerUserCmd().GetCmdId(), new OnMessageCallback(this.Receive_stPingTimeTimerUserCmd));
            this.RegisterMsg(new Assets.Scripts.Command.stTimeSyncUserCmd().GetCmdId(), new OnMessageCallback(this.Receive_stTimeSyncUserCmd));    //设置服务器时间
        }

        //获取TimeStamp间隔的毫秒数
        public uint GetTimeStamp()
        {
            // Casting TickCount to uint keeps the millisecond count rising past the point where
            // the int turns negative. It then wraps only at 2^32.
            return (uint)System.Environment.TickCount;
        }

        //启动时，用于设置开机离现在的毫秒数,用于下面的方法
        public void InitTimeStamp()
        {
            m_nTimeInit = (int)GetTimeStamp();
        }

        //得到TimeStamp 离开机的偏移值
        public int GetTimeStampZT2Action()
        {
            // Milliseconds elapsed since InitTimeStamp was last called.
            return (int)(System.Convert.ToInt64(GetTimeStamp()) - m_nTimeInit);
        }

        //----------------------Receive----------------------
        //已确认收到请求
        void Receive_stGameTimeTimerUserCmd(UMessage message)
        {
            ZtDebug.Log("OnServerTimeInit TimeZoneDelta:" + (uint)(DateTime.Now.Hour - DateTime.UtcNow.Hour));

            Assets.Scripts.Command.stGameTimeTimerUserCmd cmd = new Assets.Scripts.Command.stGameTimeTimerUserCmd();
            cmd.FromMessage(message);
            ZtDebug.LogError("网关发来的游戏时间：=" + cmd.qwGameTime);

            // The game time and the tick count are saved together so confirm can move the game
            // time forward by the elapsed ticks.
            m_qwLastConfirmTimer = cmd.qwGameTime;

            m_dwTimer = GetTimeStamp();
        }

        /// <summary>
        /// //请求游戏时间与延时(网关会发起 请求)
        /// </summary>
        /// <param name="message"></param>
        void Receive_stRequestUserGameTimeTimerUserCmd(UMessage message)
        {
            ZtDebug.Log("OnServerTimeReq.." + System.DateTime.Now);

            // The gateway's request is answered by sending the current estimated game time.
            this.confirm();
        }

        /// <summary>
        /// 设置服务器时间
        /// </summary>
        /// <param name="message"></param> 
        void Receive_stTimeSyncUserCmd(UMessage message)
        {
            Assets.Scripts.Command.stTimeSyncUserCmd cmd = new Assets.Scripts.Command.stTimeSyncUserCmd();
            cmd.FromMessage(message);

            this.Reset((uint)cmd.serverTime);
        }

        void Receive_stPingTimeTimerUserCmd(UMessage message)
        {
            Assets.Scripts.Command.stPingTimeTimerUserCmd cmd = new Assets.Scripts.Command.stPingTimeTimerUserCmd();
            // The ping command is parsed, but nothing from it is stored.
            cmd.FromMessage(message);
        }
        //----------------------Receive-----------------------

        //请求游戏时间(用于校时)
        public void confirm()
        {
            // Only the first confirm records the start timestamp; later calls keep it.
            if (m_bConnWay == false)
            {
                m_bConnWay = true;

                InitTimeStamp();
            }

            Assets.Scripts.Command.stUserGameTimeTimerUserCmd info = new Assets.Scripts.Command.stUserGameTimeTimerUserCmd();

            info.dwUserTempID = 0;
            // Zero is sent unless the login model already holds a gateway temp id.
            if (Singleton<BootstrapModels>.Instance.mLoginNetWork.LoginModel.gatewayTempId > 0)
            {
                info.dwUserTempID = Singleton<BootstrapModels>.Instance.mLoginNetWork.LoginModel.gatewayTempId;

            }
            // The uint subtraction survives tick wrap, and division truncates: saved tick 5000,
            // now 12500, last game time 100 gives 7500/1000 = 7, so 107 is sent.
            info.qwGameTime = ((GetTimeStamp() - m_dwTimer) / 1000) + m_qwLastConfirmTimer;

            UMessage message = new UMessage();
            info.ToMessage(message);
            SingletonForMono<NetWorkModule>.Instance.Send(message, false);
        }
    }
}
