/*
 * Byte constants only, with no code that runs. Values range from 5 to 72, but declaration order
 * departs from numeric order, so check numbers rather than positions before adding an entry. The
 * names ending in _C and _S come in consecutive pairs, 66/67 and 68/69.
 */
namespace Assets.Scripts.Command
{
	public static class GlobalMembersMagicUserCmd
	{
		public const byte MAGIC_USERCMD_PARA = 5;

		public const byte RTMAGIC_USERCMD_PARA = 6;

		/// <summary>
		/// RTMAGIC_POS_USERCMD_PARA is 12 even though it is declared among the values 5–7; no other
		/// constant in the class is 12.
		/// </summary>
		public const byte RTMAGIC_POS_USERCMD_PARA = 12;

		public const byte BACKOFF_USERCMD_PARA = 7;

		public const byte OBTAINEXP_USERCMD_PARA = 8;

		public const byte NPCDEATH_USERCMD_PARA = 9;

		public const byte LEVELUP_USERCMD_PARA = 10;

		public const byte OBJECT_HPMP_POP_PARA = 11;

		/// <summary>
		/// The values jump from 11 to 20; no constant in the class uses 13–19 or 21.
		/// </summary>
		public const byte PKMODE_USERCMD_PARA = 20;

		public const byte OBJECT_EXP_USERCMD_PARA = 22;

		public const byte UNCOMBIN_USERCMD_PARA = 23;

		public const byte FIREWORK_USERCMD_PARA = 24;

		public const byte TIMESYNC_USERCMD_PARA = 25;

		public const byte SWITCH_CHARACTER_OBSTACLE_USERCMD_PARA = 26;

		public const byte RT_OTHER_MAGIC_USERCMD_PARA = 27;

		public const byte CANCEL_JIASI_MAGIC_USERCMD_PARA = 28;

		public const byte CANCEL_RENMAHEYI_MAGIC_USERCMD_PARA = 29;

		public const byte TRY_TO_MAGIC_USERCMD_PARA = 30;

		public const byte STOP_ATTACK_USERCMD_PARA = 31;

		public const byte SNEER_USERCMD_PARA = 32;

		public const byte DO_LEVELUP_PARA = 33;

		public const byte SHOW_MAGIC_PARA = 34;

		public const byte SHOW_MAGIC_CIRCLE_PARA = 35;

		/// <summary>
		/// RTMAGIC_USERCMD_PARA2 (36) and RTMAGIC_USERCMD_PARA_FB (42) share the
		/// RTMAGIC_USERCMD_PARA prefix but their values bear no relation to its 6.
		/// </summary>
		public const byte RTMAGIC_USERCMD_PARA2 = 36;

		public const byte RETURN_GETSKILL_POINT = 37;

		public const byte DEL_SCREEN_MAGICCMD_PARA = 38;

		public const byte NOTIFY_SKILL_STOP_BTN_PARA = 39;

		public const byte USER_STOP_SKILL_PARA = 40;

		public const byte USER_CONTINUOUS_KILL_PARA = 41;

		public const byte RTMAGIC_USERCMD_PARA_FB = 42;

		public const byte USER_CONTINUOUS_DETH_PARA = 43;

		public const byte BURST_PARA = 44;

		public const byte USER_BEKILLED_CALLHELP_PARA = 45;

		public const byte PUSH_UP_MSG_USERCMD_PARA = 46;

		public const byte USER_BEKILLED_POSITON = 47;

		public const byte USER_BEKILLED_CALLHELP_SIBLING_PARA = 47;

		public const byte USER_PASS_BORDER_DEATH_HELP = 48;

		public const byte USER_MONEY_LESS_HELP = 49;

		public const byte USE_ANTI_SKILL_USERCMD = 50;

		public const byte NEIGONG_DAMAGE_PARA = 51;

		public const byte INLAY_NEIGONG_PARA = 52;

		public const byte UPGRADE_NEIGONG_PARA = 53;

		public const byte SELECT_NEIGONG_PARA = 54;

		public const byte SEND_NEIGONG_PARA = 55;

		public const byte TAKEOFF_NEIGONG_PARA = 56;

		public const byte REQ_NEIGONG_PARA = 57;

		public const byte CONFIRM_UPGRADE_NEIGONG_PARA = 58;

		public const byte DESTROY_NEIGONG_BOOK_PARA = 59;

		public const byte NOTICE_CLIENT_EXP_CHANGED_PARA = 60;

		public const byte LOAD_JUNSENDAN_PARA = 61;

		public const byte EXP_JUNSENDAN_RESPONSE = 62;

		public const byte UNBIND_JUNSENDAN_PARA = 63;

		public const byte UNBIND_JUNSENDAN_RESPONSE = 64;

		public const byte ALCHEMY_RESPONSE = 65;

		public const byte SEND_ATTACKMAGIC_USERCMD_C = 66;

		public const byte RETURN_ATTACKMAGIC_USERCMD_S = 67;

		public const byte SEND_HURT_USERCMD_C = 68;

		public const byte RETURN_HURT_USERCMD_S = 69;

		public const byte PHOTOSPHERE_HIT_USERCMD_S = 70;

		public const byte TELEPORT_SKILL_CMD_PARA_S = 71;

		/// <summary>
		/// 72 is the highest value in this class.
		/// </summary>
		public const byte INTERRUPT_SKILL_MAGIC_USERCMD_S = 72;
	}
}
