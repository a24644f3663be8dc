/*
 * Declares public enums and one static class of byte constants, with no code that runs, so every
 * value is fixed when compiling. Enums without initializers count up from 0 in declaration order.
 * EnumMessageType, EnumLMType and EnumForumObjectType start at 1 instead, and EnumBlogRelationType
 * uses powers of two. The static class holds byte constants, most with names ending in _USERCMD,
 * and its declaration order does not always follow value order. Read the numbers, not the
 * positions, when choosing a value for a new entry.
 */
namespace Assets.Scripts.Command
{
	/// <summary>
	/// Five members, 0–4; DareCountryFlagEnum_Ok is 0 and therefore also the default, so an unset
	/// field reads as Ok.
	/// </summary>
	public enum DareCountryFlagEnum
	{
		DareCountryFlagEnum_Ok,
		DareCountryFlagEnum_Ally,
		DareCountryFlagEnum_HasDared,
		DareCountryFlagEnum_Rebuiding,
		DareCountryFlagEnum_Other
	}

	/// <summary>
	/// Same four names in the same order as EnumBlogForumState, so Normal, Report, CheckOk and Mask
	/// are 0–3 in both, and an integer cast between the two keeps the matching name.
	/// </summary>
	public enum EnumBlogPostsState
	{
		kBlogPostsState_Normal,
		kBlogPostsState_Report,
		kBlogPostsState_CheckOk,
		kBlogPostsState_Mask
	}

	/// <summary>
	/// Three members, 0–2; DareResultEnum_AttWin is 0 and so is what a zero-initialized field
	/// holds.
	/// </summary>
	public enum DareResultEnum
	{
		DareResultEnum_AttWin,
		DareResultEnum_AttLose,
		DareResultEnum_AntiWin
	}

	/// <summary>
	/// Four members, 0–3, with DareCountryAnswerCode_Invalid at 0, making it the default value.
	/// </summary>
	public enum DareCountryAnswerCodeEnum
	{
		DareCountryAnswerCode_Invalid,
		DareCountryAnswerCode_Begin,
		DareCountryAnswerCode_Protector,
		DareCountryAnswerCode_GeneralHalfHp
	}

	/// <summary>
	/// Seven members, 0–6, from kUserType_None at 0 to kUserType_HelpMe at 6.
	/// </summary>
	public enum EnumUserType
	{
		kUserType_None,
		kUserType_XLQY,
		kUserType_Enemy,
		kUserType_Kill,
		kUserType_BadLuck,
		kUserType_HelpOther,
		kUserType_HelpMe
	}

	/// <summary>
	/// kRemoveMoneyEvent_None is 0 and kRemoveMoneyEvent_SetPerson is 1.
	/// </summary>
	public enum EnumRemoveMoneyEvent
	{
		kRemoveMoneyEvent_None,
		kRemoveMoneyEvent_SetPerson
	}

	/// <summary>
	/// kMoodType_None is 0, Happy is 1 and Sad is 2.
	/// </summary>
	public enum EnumMoodType
	{
		kMoodType_None,
		kMoodType_Happy,
		kMoodType_Sad
	}

	/// <summary>
	/// Counts up from None at 0 to kWorldFamousPersonType_Max at 53, so Max equals the number of
	/// members declared before it. Inserting a member anywhere but just before Max shifts every
	/// later value.
	/// </summary>
	public enum EnumWorldFamousPersonType
	{
		kWorldFamousPersonType_None,
		kWorldFamousPersonType_FlowerBaby,
		kWorldFamousPersonType_PopBaby,
		kWorldFamousPersonType_CharmBaby,
		kWorldFamousPersonType_ActivityBaby,
		kWorldFamousPersonType_Side,
		kWorldFamousPersonType_Blog,
		kWorldFamousPersonType_WuSheng,
		kWorldFamousPersonType_ZhanShen,
		/// <summary>
		/// Love1stM through Love3rdW are contiguous, 9–14.
		/// </summary>
		kWorldFamousPersonType_Love1stM,
		kWorldFamousPersonType_Love2ndM,
		kWorldFamousPersonType_Love3rdM,
		kWorldFamousPersonType_Love1stW,
		kWorldFamousPersonType_Love2ndW,
		kWorldFamousPersonType_Love3rdW,
		/// <summary>
		/// HolyLand1 through HolyLand7 are 15–21, so HolyLandn is 14 + n; for example, HolyLand1 +
		/// 2 gives HolyLand3, which is 17.
		/// </summary>
		kWorldFamousPersonType_HolyLand1,
		kWorldFamousPersonType_HolyLand2,
		kWorldFamousPersonType_HolyLand3,
		kWorldFamousPersonType_HolyLand4,
		kWorldFamousPersonType_HolyLand5,
		kWorldFamousPersonType_HolyLand6,
		kWorldFamousPersonType_HolyLand7,
		kWorldFamousPersonType_TaiShi,
		kWorldFamousPersonType_RenQiShiGuan,
		kWorldFamousPersonType_QiRenShiGuan,
		kWorldFamousPersonType_ShouZhan,
		kWorldFamousPersonType_KuangZhan,
		kWorldFamousPersonType_SheJi,
		kWorldFamousPersonType_BuLie,
		kWorldFamousPersonType_XianYin,
		kWorldFamousPersonType_MoYin,
		kWorldFamousPersonType_ZiRanDaoShi,
		kWorldFamousPersonType_HuiMieDaoShi,
		kWorldFamousPersonType_LeiDian,
		kWorldFamousPersonType_HuoYan,
		kWorldFamousPersonType_XiuLuo,
		kWorldFamousPersonType_XiaoYao,
		kWorldFamousPersonType_CiSha,
		kWorldFamousPersonType_XunShou,
		kWorldFamousPersonType_YiShu,
		kWorldFamousPersonType_WuShu,
		kWorldFamousPersonType_TianShen,
		kWorldFamousPersonType_WangLin,
		kWorldFamousPersonType_BinShuang,
		kWorldFamousPersonType_FenBao,
		kWorldFamousPersonType_BWM,
		kWorldFamousPersonType_BWF,
		kWorldFamousPersonType_TJM,
		kWorldFamousPersonType_TJF,
		kWorldFamousPersonType_LQM1,
		kWorldFamousPersonType_LQF1,
		kWorldFamousPersonType_LQM2,
		kWorldFamousPersonType_LQF2,
		kWorldFamousPersonType_Max
	}

	/// <summary>
	/// None is 0 and kCountryFamousPersonType_Max is 20, one past the nineteen members after None;
	/// BuTou1 and BuTou2 are 6 and 7, and YuShi1 and YuShi2 are 8 and 9.
	/// </summary>
	public enum EnumCountryFamousPersonType
	{
		kCountryFamousPersonType_None,
		kCountryFamousPersonType_King,
		kCountryFamousPersonType_DaJiangJun,
		kCountryFamousPersonType_DaSiMa,
		kCountryFamousPersonType_YuanShuai,
		kCountryFamousPersonType_ZaiXiang,
		kCountryFamousPersonType_BuTou1,
		kCountryFamousPersonType_BuTou2,
		kCountryFamousPersonType_YuShi1,
		kCountryFamousPersonType_YuShi2,
		kCountryFamousPersonType_Side,
		kCountryFamousPersonType_Blog,
		/// <summary>
		/// FengLord through YanNanLord are contiguous, 12–16.
		/// </summary>
		kCountryFamousPersonType_FengLord,
		kCountryFamousPersonType_LongLord,
		kCountryFamousPersonType_HuaiLord,
		kCountryFamousPersonType_BaiXiLord,
		kCountryFamousPersonType_YanNanLord,
		kCountryFamousPersonType_ShiLing,
		kCountryFamousPersonType_ShiGuan,
		kCountryFamousPersonType_BestShiGuan,
		kCountryFamousPersonType_Max
	}

	/// <summary>
	/// Eight members, 0–7; kDiaryType_Happy is 0 and therefore the default.
	/// </summary>
	public enum EnumDiaryType
	{
		kDiaryType_Happy,
		kDiaryType_Thanks,
		kDiaryType_Good,
		kDiaryType_Friend,
		kDiaryType_BadLuck,
		kDiaryType_Adventure,
		kDiaryType_Tragedy,
		kDiaryType_Proud
	}

	/// <summary>
	/// Starts at 1, so values run 1–12 with kMessageType_WorldDiamond at 12, and
	/// default(EnumMessageType), which is 0, matches no named member.
	/// </summary>
	public enum EnumMessageType
	{
		kMessageType_Comment = 1,
		kMessageType_Reply,
		kMessageType_Follow,
		kMessageType_HotPosts,
		kMessageType_CountryStar,
		kMessageType_WorldStar,
		kMessageType_Forward,
		kMessageType_Chum,
		kMessageType_Flower,
		kMessageType_AnonymFlower,
		kMessageType_CountryDiamond,
		kMessageType_WorldDiamond
	}

	/// <summary>
	/// kLMType_General is 1 and kLMType_Reply is 2; no member has the value 0.
	/// </summary>
	public enum EnumLMType
	{
		kLMType_General = 1,
		kLMType_Reply
	}

	/// <summary>
	/// Numbered like EnumLMType: Comment is 1 and Reply is 2, so a zeroed value names neither.
	/// </summary>
	public enum EnumForumObjectType
	{
		kForumObjectType_Comment = 1,
		kForumObjectType_Reply
	}

	/// <summary>
	/// Matches EnumBlogPostsState member for member, from Normal at 0 to Mask at 3.
	/// </summary>
	public enum EnumBlogForumState
	{
		kBlogForumState_Normal,
		kBlogForumState_Report,
		kBlogForumState_CheckOk,
		kBlogForumState_Mask
	}

	/// <summary>
	/// The only member, kBlogRelationState_Remove, is 0, so every default-initialized value of this
	/// type equals it.
	/// </summary>
	public enum EnumBlogRelationState
	{
		kBlogRelationState_Remove
	}

	/// <summary>
	/// 1, 2 and 4 each occupy their own bit, so they can be ORed together and tested with bitwise
	/// AND. For example, Follow | Fans is 3, and 3 &amp; kBlogRelationType_Friend is 0. The enum
	/// has no [Flags] attribute, so ToString on a combined value such as 3 returns "3" instead of
	/// member names.
	/// </summary>
	public enum EnumBlogRelationType
	{
		kBlogRelationType_None = 0,
		kBlogRelationType_Follow = 1,
		kBlogRelationType_Fans = 2,
		kBlogRelationType_Friend = 4
	}

	/// <summary>
	/// kBlogPostsType_General is 0 and kBlogPostsType_Object is 1.
	/// </summary>
	public enum EnumBlogPostsType
	{
		kBlogPostsType_General,
		kBlogPostsType_Object
	}

	/// <summary>
	/// Every value must fit in 0–255 or its declaration won't compile. Because these are const,
	/// they can be used as switch case labels, and their values are compiled into each caller, so a
	/// changed value reaches callers only after they are rebuilt. No two names ending in _USERCMD
	/// share a value.
	/// </summary>
	public static class GlobalMembersCommand
	{
		/// <summary>
		/// Same value, 0, as NULL_USERCMD_PARA at the end of the class.
		/// </summary>
		public const byte NULL_USERCMD = 0;

		public const byte TIME_USERCMD = 2;

		public const byte DATA_USERCMD = 3;

		public const byte PROPERTY_USERCMD = 4;

		public const byte MAPSCREEN_USERCMD = 5;

		public const byte MOVE_USERCMD = 6;

		public const byte BUILD_USERCMD = 8;

		public const byte MAKEOBJECT_USERCMD = 10;

		public const byte RELIVE_USERCMD = 12;

		public const byte CHAT_USERCMD = 14;

		public const byte LEAVEONLINE_USERCMD = 15;

		public const byte TRADE_USERCMD = 17;

		public const byte MAGIC_USERCMD = 18;

		public const byte UNION_USERCMD = 21;

		public const byte COUNTRY_USERCMD = 22;

		public const byte TASK_USERCMD = 23;

		public const byte SELECT_USERCMD = 24;

		public const byte RELATION_USERCMD = 25;

		public const byte SCHOOL_USERCMD = 26;

		public const byte SEPT_USERCMD = 27;

		public const byte DARE_USERCMD = 28;

		public const byte PET_USERCMD = 29;

		public const byte PING_USERCMD = 30;

		public const byte GOLD_USERCMD = 31;

		public const byte QUIZ_USERCMD = 32;

		public const byte NPCDARE_USERCMD = 33;

		public const byte GMTOOL_USERCMD = 34;

		public const byte MAIL_USERCMD = 35;

		public const byte AUCTION_USERCMD = 36;

		public const byte CARTOON_USERCMD = 37;

		public const byte STOCK_SCENE_USERCMD = 38;

		public const byte STOCK_BILL_USERCMD = 39;

		public const byte VOTE_USERCMD = 40;

		public const byte ARMY_USERCMD = 41;

		public const byte GEM_USERCMD = 42;

		public const byte PRISON_USERCMD = 43;

		public const byte GIFT_USERCMD = 44;

		public const byte ALLY_USERCMD = 45;

		public const byte MINIGAME_USERCMD = 46;

		public const byte RECOMMEND_USERCMD = 47;

		public const byte SAFETY_USERCMD = 48;

		public const byte PKGAME_USERCMD = 49;

		public const byte PKCNT_USERCMD = 50;

		public const byte SPECIAL_USERCMD = 51;

		public const byte SURVEY_USERCMD = 52;

		public const byte TANK_USERCMD = 53;

		public const byte BATTLE_USERCMD = 54;

		public const byte FUND_USERCMD = 55;

		public const byte HEROLIST_USERCMD = 56;

		public const byte NEWSKILL_USERCMD = 57;

		public const byte SPA_USERCMD = 58;

		/// <summary>
		/// The values skip 59 here, and below they go from 64 to 67.
		/// </summary>
		public const byte HOME_USERCMD = 60;

		public const byte BIKE_USERCMD = 61;

		public const byte SINGLEPK_USERCMD = 62;

		public const byte LTQ_USERCMD = 63;

		public const byte SEPT_BATTLE_USERCMD = 64;

		public const byte OFFICIAL_USERCMD = 67;

		public const byte FCNV_USERCMD = 68;

		/// <summary>
		/// DL_USERCMD is 66 but is declared after 67 and 68, so looking for a free value by
		/// position would miss it.
		/// </summary>
		public const byte DL_USERCMD = 66;

		public const byte BUSINESS_USERCMD = 69;

		public const byte UNIONSKILL_USERCMD = 70;

		public const byte UNIONROB_USERCMD = 71;

		public const byte BANK_USERCMD = 72;

		public const byte BOATGAME_USERCMD = 73;

		public const byte UNION_BATTLE_USERCMD = 74;

		public const byte GXJC_USERCMD = 75;

		public const byte BAOXIAN_USERCMD = 76;

		public const byte SHENGDIAN_USERCMD = 77;

		public const byte JIANSHE_USERCMD = 78;

		public const byte GIFTBAG_USERCMD = 79;

		/// <summary>
		/// RAFFLE_USERCMD (81) is declared before NUMBERONE_USERCMD (80), the reverse of their
		/// numeric order.
		/// </summary>
		public const byte RAFFLE_USERCMD = 81;

		public const byte NUMBERONE_USERCMD = 80;

		public const byte TAIXU_USERCMD = 82;

		public const byte EARTHQUAKE_USERCMD = 83;

		public const byte MAJIANG_USERCMD = 84;

		public const byte SYSTEM_USERCMD = 85;

		/// <summary>
		/// SEASHORE_USERCMD (88), PROVINCE_CITY_CMD (87) and FABAO_USERCMD (86) run downward, then
		/// numbering resumes upward at 89.
		/// </summary>
		public const byte SEASHORE_USERCMD = 88;

		public const byte PROVINCE_CITY_CMD = 87;

		public const byte FABAO_USERCMD = 86;

		public const byte HAIZHAN_USERCMD = 89;

		public const byte DIGUO_USERCMD = 90;

		public const byte AOYUN_USERCMD = 91;

		public const byte SHEJI_USERCMD = 92;

		public const byte LIGHT_USERCMD = 93;

		/// <summary>
		/// The values jump from 93 to 98 here.
		/// </summary>
		public const byte WAGER_USERCMD = 98;

		public const byte BIAOJU_USERCMD = 99;

		public const byte QUESTMAP_USERCMD = 101;

		public const byte ICQ_USERCMD = 102;

		public const byte SHENGSCENE_USERCMD = 103;

		public const byte LOGON_USERCMD = 104;

		public const byte DIVINATION_USERCMD = 105;

		public const byte GETMLD_USERCMD = 106;

		public const byte VOTE_EXCELLENT_KING_USERCMD = 107;

		public const byte CIRCUS_USERCMD = 108;

		public const byte USERLOG_USERCMD = 109;

		public const byte TREASURE_MAP_USERCMD = 110;

		public const byte MASTER_PRENTICE_USERCMD = 111;

		/// <summary>
		/// The values jump from 111 to 128 here, and later to 150, 159, 188 and 225.
		/// </summary>
		public const byte ZTUT_USERCMD = 128;

		public const byte TAOHUAYUAN_YUNBIAO_USERCMD = 130;

		public const byte COUNTRYSIDE_USERCMD = 131;

		public const byte SPRITE_USERCMD = 132;

		public const byte ZHAOLING_USERCMD = 133;

		public const byte LUANWUPK_USERCMD = 134;

		public const byte REVENUE_USERCMD = 135;

		public const byte TEAMPK_USERCMD = 136;

		public const byte CELEBRATION_USERCMD = 150;

		public const byte DUDU_VOICE_USERCMD = 151;

		public const byte BLOG_USERCMD = 152;

		public const byte RANDOM_MISSION_USERCMD = 153;

		public const byte PROPERTY2_USERCMD = 154;

		public const byte ALIPAY_USERCMD = 155;

		public const byte MOUNTS_USERCMD = 156;

		public const byte SEPT_RANDOM_QUEST_USERCMD = 157;

		public const byte DAILY_RAFFLE_USERCMD = 159;

		public const byte BEAUTIFUL_PK_USERCMD = 160;

		public const byte BETA_EVENT_USERCMD = 161;

		public const byte TASK2_USERCMD = 162;

		public const byte ZONEPK_USERCMD = 163;

		public const byte SEPT2_USERCMD = 164;

		public const byte ZONEMASTERRACE_USERCMD = 165;

		public const byte GROUP_GIFTBAG_USERCMD = 166;

		public const byte SPACETIME_USERCMD = 167;

		public const byte NVNPK_USERCMD = 168;

		public const byte LEVELPK_USERCMD = 169;

		public const byte VS100_USERCMD = 170;

		public const byte FIGHTPRACTICE_USERCMD = 171;

		public const byte RECHARGE_AWARD_USERCMD = 172;

		public const byte RESCUE_USERCMD = 173;

		public const byte ARENA_USERCMD = 174;

		public const byte PROPERTY3_USERCMD = 175;

		public const byte BLINDCHESS_USERCMD = 176;

		/// <summary>
		/// PROPERTY5_USERCMD is 177 and PROPERTY4_USERCMD is 178, so the numbers in these names
		/// don't follow value order.
		/// </summary>
		public const byte PROPERTY5_USERCMD = 177;

		public const byte PROPERTY4_USERCMD = 178;

		public const byte GODCITY_USERCMD = 179;

		public const byte CASHINVITE_USERCMD = 180;

		public const byte IDENTIFY_USERCMD = 181;

		public const byte FISTKINGPK_USERCMD = 182;

		public const byte PLAYERBACK_USERCMD = 183;

		public const byte NEWEQUIPMAKE_USERCMD = 184;

		public const byte CARD_USERCMD = 185;

		public const byte ZEROPURCHASE_USERCMD = 186;

		public const byte APP_USERCMD = 188;

		/// <summary>
		/// 225 is the largest value in the class; a byte const can go no higher than 255.
		/// </summary>
		public const byte HPROTECTPACKET_USERCMD = 225;

		/// <summary>
		/// Shares 0 with NULL_USERCMD, so a switch on a byte can't list both as separate case
		/// labels.
		/// </summary>
		public const byte NULL_USERCMD_PARA = 0;
	}
}
