/*
 * Timer-family user commands: stTimerUserCmd sets byCmd to TIME_USERCMD, and each subclass
 * constructor adds its own byParam, so a command's identity is fixed when it is constructed.
 * Subclasses that carry a payload override FromMessage or ToMessage, call the base first, then
 * read or write their own fields in wire order. A separate sealed class holds SHOW_HELP_SEPT_PARA.
 */
using System;
using Net;


namespace Assets.Scripts.Command {
    internal sealed class DefineConstantsSeptUserCmd {
        public const int SHOW_HELP_SEPT_PARA = 70;
    }

    public class stTimerUserCmd : stNullUserCmd
    {

        public stTimerUserCmd()
        {
	        // Every subclass inherits this byCmd value and sets only byParam.
	        byCmd = GlobalMembersCommand.TIME_USERCMD;
        }

    }

    public class stGameTimeTimerUserCmd : stTimerUserCmd
    {

        public stGameTimeTimerUserCmd()
        {
	        byParam = GlobalMembersTimeUserCmd.GAMETIME_TIMER_USERCMD_PARA;
        }
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            // Read after the base fields, so this order must match the sender's layout.
            qwGameTime = message.ReadUInt64();
        }

        public UInt64 qwGameTime;
    }

    public class stRequestUserGameTimeTimerUserCmd : stTimerUserCmd
    {

        public stRequestUserGameTimeTimerUserCmd()
        {
	        byParam = GlobalMembersTimeUserCmd.REQUESTUSERGAMETIME_TIMER_USERCMD_PARA;
        }
    }


    public class stUserGameTimeTimerUserCmd : stTimerUserCmd
    {

        public stUserGameTimeTimerUserCmd()
        {
	        byParam = GlobalMembersTimeUserCmd.USERGAMETIME_TIMER_USERCMD_PARA;
        }
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            // Incoming messages fill dwTimestamp from the 32-bit slot before the game time, while
            // ToMessage puts dwUserTempID in that same slot.
            dwTimestamp = message.ReadUInt32();
            qwGameTime = message.ReadUInt64();
        }

        public override void ToMessage(UMessage message )
        {
            base.ToMessage(message);
            message.WriteUInt32(dwUserTempID);
            message.WriteUInt64(qwGameTime);
        }

        public uint dwUserTempID;
        public UInt64 qwGameTime;
    }

    public class stPingTimeTimerUserCmd : stTimerUserCmd {

        public stPingTimeTimerUserCmd() {
	        byParam = GlobalMembersTimeUserCmd.PING_TIMER_USERCMD_PARA;
        }
    }
}
