/*
 * Defines the app-family command packets. stAppUserCmd stamps byCmd with APP_USERCMD, and each
 * subclass adds its own byParam and payload fields. Base constructors run first, so every subclass
 * instance has both bytes set before its own fields are initialised. Each override calls the base
 * method first. On writes this puts the head and timestamp from stNullUserCmd.ToMessage before the
 * payload, and reads then take the payload fields in declaration order.
 */
using Net;
namespace Assets.Scripts.Command
{
    public class stAppUserCmd : stNullUserCmd
    {
        public stAppUserCmd()
        {
            byCmd = GlobalMembersCommand.APP_USERCMD;
        }
    }

    //问题好运门上25000金币领取器
    public class stReqDailyMoneyRabbit : stAppUserCmd
    {
        public stReqDailyMoneyRabbit()
        {
            byParam = GlobalMembersMobileAppUserCmd.REQ_DAILY_MONEY_RABBIT;
            getObjID = 0;
        }

        public uint getObjID;	//玩家希望获得的礼物编号

        /// <summary>
        /// Reads exactly one 32-bit value after base handling, which keeps it in step with
        /// ToMessage writing the same single field.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            getObjID = message.ReadUInt32();
        }

        public override void ToMessage(UMessage message)
        {
            base.ToMessage(message);
            message.WriteUInt32(getObjID);
        }
    }//stReqDailyMoneyRabbit;

    public class stReqAppOnlineSoulOperation : stAppUserCmd
    {

        public stReqAppOnlineSoulOperation()
        {
            byParam = GlobalMembersMobileAppUserCmd.REQ_APP_ONLINE_SOUL_OPERATION;
            opType = 0;
        }
        public byte opType;//0连接;1断线;2查询

        /// <summary>
        /// Only the write side is defined here: after the head and timestamp it writes the one
        /// opType byte.
        /// </summary>
        public override void ToMessage(UMessage message)
        {
            base.ToMessage(message);
            message.WriteByte(opType);
        }
    }//stReqAppOnlineSoulOperation;

    public class stRefreshAppOnlineSoulValue : stAppUserCmd
    {
        public stRefreshAppOnlineSoulValue()
        {
            byParam = GlobalMembersMobileAppUserCmd.REFRESH_APP_ONLINE_SOUL_VALUE;
            val = 0;
            totalValue = 0;
        }

        public uint val;     //当前数据
        public uint totalValue; //总可用时间

        /// <summary>
        /// Reads val and then totalValue, so swapping these two lines would swap their meanings.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            val = message.ReadUInt32();
            totalValue = message.ReadUInt32();
        }
    }//stRefreshAppOnlineSoulValue;

    public class stMoneyRabbitAwardObjectInfo : stAppUserCmd
    {
        public stMoneyRabbitAwardObjectInfo()
        {
            byParam = GlobalMembersMobileAppUserCmd.MONEY_RABBIT_AWAED_OBJECT_INFO;
            objID = 0;
            objNum = 0;
        }

        public uint objID;
        public uint objNum;
        /// <summary>
        /// Buffer of 33 bytes (32 plus one). ReadBytes receives it after the two ids, which makes
        /// the name the last payload field.
        /// </summary>
        public byte[] strName = new byte[32 + 1];

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            objID = message.ReadUInt32();
            objNum = message.ReadUInt32();
            message.ReadBytes(strName);
        }
    }//stMoneyRabbitAwardObjectInfo;
}
