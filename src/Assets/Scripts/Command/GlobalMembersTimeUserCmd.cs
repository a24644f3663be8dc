/*
 * Four distinct byte parameter ids, numbered 1 to 4, held as constants in one static class.
 */
#region GlobalMembersTimeUserCmd

namespace Assets.Scripts.Command
{
	public static class GlobalMembersTimeUserCmd
	{
		public const byte GAMETIME_TIMER_USERCMD_PARA = 1;
		public const byte REQUESTUSERGAMETIME_TIMER_USERCMD_PARA = 2;
		public const byte USERGAMETIME_TIMER_USERCMD_PARA = 3;

		public const byte PING_TIMER_USERCMD_PARA = 4;
	}
}
#endregion GlobalMembersTimeUserCmd
