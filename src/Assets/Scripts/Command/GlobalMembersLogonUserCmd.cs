/*
 * Holds byte constants and two uint constants, with no code that runs. The byte values overlap
 * those in GlobalMembersCommand: 2 is USER_REQUEST_LOGIN_PARA here and TIME_USERCMD there, so a
 * raw byte can't be matched to a name without knowing which set applies.
 */
namespace Assets.Scripts.Command
{
	public static class GlobalMembersLogonUserCmd
	{
		public const byte USER_REQUEST_LOGIN_PARA = 2;

		public const byte SERVER_RETURN_LOGIN_FAILED = 3;

		public const byte SERVER_RETURN_LOGIN_OK = 4;

		public const byte PASSWD_LOGON_USERCMD_PARA = 5;

		public const byte ACCOUNT_LOGON_USERCMD_PARA = 7;

		public const byte PASSWORD_LOGON_USERCMD_PARA = 9;

		public const byte USER_REFRAIN_LOGIN_PARA = 13;

		public const byte REQUEST_CLIENT_IP_PARA = 15;

		public const byte RETURN_CLIENT_IP_PARA = 16;

		public const byte USER_REQUEST_MTCARD_PARA = 17;

		public const byte USER_REQUEST_TDCODE_PARA = 18;

		public const byte SERVER_RETURN_TDCODE = 19;

		public const byte USER_VERIFY_VER_PARA = 120;

		public const uint GAME_VERSION = 1999u;

		/// <summary>
		/// 3141592653 is larger than int.MaxValue (2147483647) but fits in uint, whose maximum is
		/// 4294967295, so it can't be declared as an int.
		/// </summary>
		public const uint MOBILE_APP_VERSION = 3141592653u;

		public const byte BACKSELECT_USERCMD_PARA = 50;

		public const byte JPEG_PASSPORT_USERCMD_PARA = 51;

		public const byte SERVER_RETURN_COUNTRY_INFO = 52;

		public const byte USER_RELOGIN_PARA = 53;

		public const byte REQ_UNLOCK_CHANGE_ZONE_STATE = 54;

		public const byte RET_UNLOCK_CHANGE_ZONE_STATE = 55;

		public const byte SEND_COMBOBOXMAP_NAME = 56;

		public const byte SERVER_FULL_USER_CMD = 57;

		public const byte PREREG_USER_CMD = 58;

		public const byte REQ_PHONE_VERIFY_USER_CMD = 59;

		public const byte START_VERIFY_PHONE_USER_CMD = 60;

		public const byte SHOW_VERIFY_PHONE_USER_CMD = 61;

		public const byte SHOW_REG_FAIL_MSG_USER_CMD = 62;

		/// <summary>
		/// 240 is declared between 62 and 63, so declaration order is not value order here.
		/// </summary>
		public const byte SEND_GM_LOGIN_INFO_TO_SERVER = 240;

		public const byte NOTIFY_PRECREATE_POINTS_USER_CMD = 63;

		public const byte NOTIFY_PRECREATE_ACTIVITY_USER_CMD = 64;

		public const byte NOTIFY_ZONEOPEN_USER_CMD = 65;

		public const byte POPUP_HOLDTHIGHUSER_CMD = 66;
	}
}
