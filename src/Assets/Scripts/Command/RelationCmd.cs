/*
 * Holds byte parameter ids as constants in one static class, plus a two-member Sex enum. The ids
 * are 1, 3, 4 and 10 to 84 except 44 and 45, and each is distinct. Two uint values sit among them:
 * a remark size limit and a per-page count. Because these are const, their values are copied into
 * every assembly that uses them at compile time, so changing one needs those assemblies rebuilt.
 */
#region GlobalMembersRelationUserCmd

namespace Assets.Scripts.Command
{
	public static class GlobalMembersRelationUserCmd
	{
		/// <summary>
		/// Marked internal, so only code in this assembly sees it. It is a uint size limit, unlike
		/// the byte ids around it.
		/// </summary>
		internal const uint MAX_REMARK_SIZE = 20;

		/// <summary>
		/// Ids 2 and 5 to 9 are not assigned here, so a new id in that range would not collide with
		/// any listed constant.
		/// </summary>
		public const byte RELATION_SEND_RELATIONLIST_PARA = 1;
		public const byte RELATION_STATUS_PARA = 3;
		public const byte MARRY_STATUS_CHECK_PARA = 4;
		public const byte RETURN_FRIEND_BLESS_PARA = 10;

		public const byte SEND_ALL_RELATION_GROUP_PARA_S = 11;
		public const byte ADD_RELATION_GROUP_PARA_CS = 12;
		public const byte REMOVE_RELATION_GROUP_PARA_CS = 13;
		public const byte RENAME_RELATION_GROUP_PARA_CS = 14;
		public const byte Add_FRIEND_2_RELATION_GROUP_PARA_CS = 15;

		public const byte REQ_FIND_FRIEND_PARA_C = 16;
		public const byte RET_FIND_FRIEND_RESULT_S = 17;

		public const byte REFRESH_RELATION_ACTIVE_TIME_PARA = 18;       // 更新 关系 活跃度

		public const byte REQUEST_RELATION_ACTIVE_TIMES = 19;          // 查询活跃度 (师徒、好友、情人、兄弟等)
		public const byte REQ_RELATION_IS_ACTIVE = 20;  // CMD GRS 查询 某关系 是否为 活跃关系
		public const byte Ret_RELATION_IS_ACTIVE = 21;                  // 收到 是否 活跃的 查询结果, 执行相应操作.

		public const byte RELATION_SETTING_PARA = 22;
		public const byte CREATE_SIBLING_PARA = 23;
		public const byte NAME_SIBLING_PARA = 24;
		public const byte INVITE_SIBLING_PARA = 25;
		public const byte QUIT_SIBLING_PARA = 26;
		public const byte SEND_SIBLINGINFO_PARA = 27;

		public const byte PROCESS_FORTUNE_PARA = 28;
		public const byte PROCESS_FORTUNE_ADDEXP_PARA = 29;
		public const byte OPEN_THANKS_FOR_FORTUNE = 30;
		public const byte FORTUNE_BOARDCAST = 31;


		public const byte SIBLING_CALL_HELP_PARA = 32;
		public const byte SIBLING_FIRST_HELP_PARA = 33;

		public const byte SEND_CHUMLIST_PARA = 34;
		public const byte CHUM_STATUS_PARA = 35;

		public const byte REDEEM_GOODNESS_PARA = 36;

		public const byte REQ_DRAW_MASTEROBJECT_PARA = 37;
		public const byte RET_APRRENTICE_POINT_PARA = 38;
		public const byte DRAW_MASTEROBJECT_PARA = 39;
		public const byte APRRENTICE_GRADUATE_PARA = 40;

		/// <summary>
		/// Numbering jumps from 43 to 46 after this group, leaving 44 and 45 unassigned.
		/// </summary>
		public const byte RANDOM_MASTER_TIPBTN_PARA = 41;
		public const byte REQ_RANDOM_MASTER_PARA = 42;
		public const byte RANDOM_MASTER_LIST_PARA = 43;
		public const byte USE_MASTEROBJECT_PARA = 46;

		public const byte CREATE_APPRENTICESHIP_PARA = 47;
		public const byte DELETE_APPRENTICESHIP_PARA = 48;
		public const byte QUERY_RECRUITNUM_APPRENTICE_PARA = 49;
		public const byte APPRENTICESHIP_ESTABLISHED_PARA = 50;
		public const byte CHAT_WITH_RANDOMMASTER_PARA = 51;

		public const byte REQ_ADD_HATRED_ENEMY_PARA = 52;
		public const byte REQ_REMOVE_HATRED_ENEMY_PARA = 53;

		//for apprenticeship 2012/8/14
		public const byte SEND_MASTER_INFO_PARA = 54;

		public const byte SEND_APPRENTICESHIP_BROTHER = 55;

		public const byte SEND_APRRENTICE_INFO_PARA = 56;
		public const byte REFRESH_APPRENTICESHIP_STATE_PARA = 57;

		//for sibling 2012/8/14
		public const byte QUERY_SIBLING_LIST_PARA = 58;  // return query sibling list
		public const byte RET_QUERY_SIBLING_PARA = 59;
		public const byte QUERY_SIBLING_PARA = 60;
		public const byte DECLARE_SIBLING_PARA = 61;

		public const byte CANCEL_SIBLING_PARA = 62;                 // 取消 申请成为好友或 兄弟 
		public const byte CHECK_REQUESTED_APPRENTICESHIP = 63;  //check the applied user in Apprenticeship
		/// <summary>
		/// A uint count rather than a byte id, so it is not part of the id sequence, which goes on
		/// with 64 on the next line.
		/// </summary>
		public const uint APPRENTICESHIP_PER_PAGE = 20;
		public const byte RET_REQUESTED_APPRENTICESHIP = 64; //return the applied apprenticeship
		public const byte REQUET_TOBE_APPRENTICESHIP = 65;             // 带入 申请 好友 对话框
		public const byte CANCEL_APPRENTICESHIP_REQUEST = 66;      // 申请 被取消??
		public const byte DECLARE_USER_SIBLING_PARA = 67;
		public const byte CANCEL_USER_SIBLING_PARA = 68;

		public const byte QUERY_APPLYSIBLING_LIST_PARA = 69;//请求查询得到申请成为兄弟列表 
		public const byte RET_APPLY_SIBLING_PARA = 70;//返回申请成为兄弟列表

		public const byte REQ_HATRED_ENEMY_LIST_PARA = 71;//查询仇敌列表
		public const byte UPDATE_ENEMY_LIST_PARA =  72;//查询仇敌列表后更
		public const byte REQ_MASTER_TRAINNING_PARA = 73;//师傅传授功法
		public const byte POPUP_MASTER_TAINING_PARA = 74;//弹出传授功法框，首次打开文本
		public const byte MASTER_TAIN_PARA = 75;//点击传授功法，是否要求考核技能

		public const byte POPUP_APPRENTICE_TAINING_PARA = 76; //学习功法界面
		public const byte CLOSE_TRAINING_DLG_PARA = 77;//关闭学武对话框
		public const byte PUT_TRAINING_ITEM_PARA = 78;//放置物品到空槽
		public const byte MASTER_TRAIN_CONFIRM_PARA = 79;//确认消耗物品和结束考核
		public const byte MASTER_TRAIN_BEGIN_PARA = 80;//开始考核		

		public const byte RELATION_REMOVEFRIEND_SEND2RECEIVER = 81;

		public const byte RELATION_SEND_ZONE_RELATIONLIST_PARA = 82;				// 关系列表

		public const byte RELATION_CONFIDANT_OP_PARA = 83;							// 设置和取消密友 

		/// <summary>
		/// The highest id here is 84, well inside byte's 0 to 255 range, so new ids can continue
		/// from 85.
		/// </summary>
		public const byte RELATION_MARRY_ANNOUNCE_PARA = 84; // 求婚宣言
	}
}
#endregion GlobalMembersRelationUserCmd

namespace Assets.Scripts.Command
{
	/// <summary>
	/// MALE is 0 and FEMALE is 1, so an unset Sex value reads as MALE.
	/// </summary>
	public enum Sex
	{
		MALE,
		FEMALE
	}
}
