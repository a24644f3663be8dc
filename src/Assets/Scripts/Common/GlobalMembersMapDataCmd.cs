/*
 * Byte constants for map-data command parameters. As const fields, their values are compiled into
 * each caller.
 */
namespace Assets.Scripts.Common
{
	public static class GlobalMembersMapDataCmd
	{
		public const byte REFRESH_USER_MAIN_DATA_USERCMD_PARA_S = 1;

		public const byte REFRESH_FIGURE_DATA_USERCMD_PARA_S = 6;

		public const byte SEND_USER_BRIEF_DATA_SC = 198;

		public const byte REFRESH_USER_MAP_DATA_USERCMD_PARA_S = 76;
	}
}
