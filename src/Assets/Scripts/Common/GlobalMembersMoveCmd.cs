/*
 * Byte constants for move command parameters. Each value is assigned by hand and the values are
 * not sequential, running from 2 to 73. As const fields they are inlined at each use, so changing
 * a value requires recompiling its callers.
 */
namespace Assets.Scripts.Common
{
	public static class GlobalMembersMoveCmd
	{
		public const byte USERMOVE_MOVE_USERCMD_PARA_C = 2;

		public const byte USERMOVE_MOVE_USERCMD_PARA_S = 3;

		public const byte REFRESH_USER_DIR_USERCMD_PARA = 6;

		public const byte USERJUMP_MOVE_USERCMD_PARA_S = 7;

		public const byte FRESH_ENTRY_MOVE_SPEED_CMD_PARA_S = 11;

		public const byte USERMOVE_REAL_MOVE_USERCMD_PARA_C = 12;

		public const byte REFRESH_NPC_DIR_USERCMD_PARA = 14;

		public const byte BEFORE_GOTO_NOTIFY_USERCMD_PARA = 15;

		public const byte CHARACTER_MOVE_STOP_USERCMD_PARA_C = 73;
	}
}
