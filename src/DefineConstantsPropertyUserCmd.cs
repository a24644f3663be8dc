/// <summary>
/// Holds compile-time integer constants for the property command family. They fall into loose
/// groups: parameter codes for item, skill, appearance and other property actions running from 1 to
/// 235 with gaps; a few counts and limits mixed in among them; and a separate run of confirmation
/// codes that restarts near 0. The class is internal and sealed and has only const members, so the
/// values are read through the type name and inlined wherever they are used. Values repeat across
/// groups, so a number only means something together with the group it is compared against.
/// </summary>
internal sealed class DefineConstantsPropertyUserCmd
{
    /// <summary>
    /// Parameter codes begin at 1. Nothing in this class is named 8, and the run continues at 9.
    /// </summary>
    public const int ADDUSEROBJECT_PROPERTY_USERCMD_PARAMETER = 1;
    public const int REMOVEUSEROBJECT_PROPERTY_USERCMD_PARAMETER = 2;
    public const int SWAPUSEROBJECT_PROPERTY_USERCMD_PARAMETER = 3;
    public const int SPLITUSEROBJECT_PROPERTY_USERCMD_PARAMETER = 4;
    public const int UNIONUSEROBJECT_PROPERTY_USERCMD_PARAMETER = 5;
    public const int REFCOUNTOBJECT_PROPERTY_USERCMD_PARAMETER = 6;
    public const int USEUSEROBJECT_PROPERTY_USERCMD_PARAMETER = 7;
    public const int FOUNDITEM_PROPERTY_USERCMD_PARA = 9;
    public const int UPGRADEITEM_PROPERTY_USERCMD_PARA = 10;
    public const int COMPOSEITEM_PROPERTY_USERCMD_PARA = 11;
    /// <summary>
    /// These two sit inside the parameter run, but their names read as sizes. 12 is also the value
    /// the parameter sequence skips between 11 and 13.
    /// </summary>
    public const int MAIN_ACCESS_KEY_NUM = 12;
    public const int MAIN_ACCESS_KEY_GROUP = 2;
    public const int ADDUSERSKILL_PROPERTY_USERCMD_PARA = 13;
    public const int UPGRADEUSERSKILL_PROPERTY_USERCMD_PARA = 14;
    public const int REMOVEUSERSKILL_PROPERTY_USERCMD_PARAMETER = 15;
    public const int SYSTEMSETTINGS_PROPERTY_USERCMD_PARA = 16;
    public const int DISTRIBUTEUPOINT_PROPERTY_USERCMD_PARA = 17;
    public const int ADDSKILLPOINT_PROPERTY_USERCMD = 18;
    public const int CLEARPOINT_PROPERTY_USERCMD_PARA = 19;
    public const int CLEARUSERSKILLPOINT_PROPERTY_USERCMD_PARAMETER = 20;
    public const int COMPOSE_SOUL_STONE_PROPERTY_USERCMD_PARA = 21;
    public const int ENCHASEL_PROPERTY_USERCMD_PARA = 22;
    public const int HOLE_PROPERTY_USERCMD_PARA = 23;
    public const int DECOMPOSE_PROPERTY_USERCMD_PARA = 24;
    public const int BODYCOLOR_PROPERTY_USERCMD_PARA = 25;
    public const int HAIR_PROPERTY_USERCMD_PARA = 26;
    public const int SELECT_PROPERTY_USERCMD_PARA = 27;
    /// <summary>
    /// 28, 31, 33, 36 and 38 have no parameter name in this part of the sequence.
    /// </summary>
    public const int SELECT_MAINUSER_PROPERTY_USERCMD_PARA = 29;
    public const int SELECT_RETURN_MAINUSER_PROPERTY_USERCMD_PARA = 30;
    public const int SELECT_RETURN_STATES_PROPERTY_USERCMD_PARA = 32;
    public const int FACE_PROPERTY_USERCMD_PARA = 34;
    public const int HONOR_TO_PKVALUE_PROPERTY_USERCMD_PARA = 35;
    public const int CLEARPOINT_LIMIT_PROPERTY_USERCMD_PARA = 37;
    /// <summary>
    /// MAX_HORSE_SKILL and MAX_HORSE_DRUG_BAG are limits, not parameter codes, which is why they
    /// break the numbering around them.
    /// </summary>
    public const int MAX_HORSE_SKILL = 8;
    public const int MAX_HORSE_DRUG_BAG = 10000;
    public const int SELECT_RETURN_HORSE_PROPERTY_USERCMD_PARA = 39;
    public const int GO_TRAIN_PROPERTY_USERCMD_PARA = 40;
    public const int ADDUSEROBJECT_LIST_PROPERTY_USERCMD_PARAMETER = 41;
    
    /// <summary>
    /// At 129 this is far above its neighbours, and USE_BUMASUO_ITEM_USERCMD further down also
    /// equals 129. C# rejects duplicate case values, so a switch over these constants cannot list
    /// both as case labels.
    /// </summary>
    public const int RESPONSE_PROPERTY_USERCMD_PARA = 129;
    public const int RECAST_PROPERTY_USERCMD_PARA = 42;
    public const int SET_SUIT_PROPERTY_USERCMD_PARA = 44;
	public const int SUITS_PROPERTY_USERCMD_PARA = 45;
	public const int CHANGE_SUIT_PROPERTY_USERCMD_PARA = 46;
	public const int CATCH_ENEMY_PROPERTY_USERCMD_PARA = 47;
	public const int RESLAST_CHANGENAME_TIME_USERCMD_PARA = 48;
	public const int RUNLAST_CHANGENAME_TIME_USERCMD_PARA = 49;
	public const int RES_CHANGENAME_USERCMD_PARA = 50;
	public const int RUN_CHANGENAME_USERCMD_PARA = 51;  
	public const int RES_CHANGENAME_RECORD_USERCMD_PARA = 52;
	public const int RUN_CHANGENAME_RECORD_USERCMD_PARA = 53;
	public const int USE_OBJECT_END_PUNISH_PROPERTY_USERCMD_PARA = 54;
	public const int PERSONAL_SIGN_OP_USERCMD = 55;
	public const int JOIN_NIANSHOU_PROPERTY_USERCMD_PARA = 57;
	public const int USE_FIREWORKS_PROPERTY_USERCMD_PARA = 58;
	public const int CANCEL_NIANSHOU_PROPERTY_USERCMD_PARA = 59;
	public const int OPEN_BOX_USERCMD = 60; // 打开礼品盒命令
	public const int RETURN_OPENBOX_USERCMD = 61; // 返回开礼品盒命令
	public const int CHANGE_AGAIN_USERCMD = 62; // 重随命令
	public const int SECOND_FOCUS_USERCMD = 63; // 二次聚焦命令
	public const int CLOSE_GIFTBOX_USERCMD = 64; // 关闭礼品盒命令
	public const int CHANGE_AGAIN_FIRST_USERCMD = 65; // 首次重随命令
	public const int CHOOS_GOLD_USERCMD = 66; //选择元宝使用命令
	
	public const int USE_ZHENTIANLEI_USERCMD = 67;
	//装备打制
	public const int COMPOSEEQUIP_PROPERTY_USERCMD_PARA = 68;

	//打开8级技能时的刷新
	public const int SKILL_LEVEL8_TYPE_COUNT = 20;
	public const int REFRESH_SKILL_LEVEL8_USERCMD = 69;
	public const int MAKE_SKILL_BOOK_LEVEL8_USER_CMD = 70;

	public const int USE_LEVEL8_SKILL_TIME_BOOK = 71;

	public const int USE_QUMOFU_ITEM_USERCMD = 72;
	
	public const int CHANGE_SEX_USERCMD = 73;//使用变性令

	public const int PURPLE_EQUIP_MAKE_USERCMD = 74;//紫装打造
	
	public const int USE_REPAIR_BAG_USERCMD = 75;//修理包打开

	public const int USE_DINGXINGPAN_ITEM_USERCMD = 76;//改造定型盘使用命令

	//年兽用户命令
	public const int CONTRIBUTE_NIANSHOU_PROPERTY_USERCMD_PARA = 77;

	//捡装备
	public const int PICKUPITEM_PROPERTY_USERCMD_PARA = 78;
	public const int USE_RENWOYOU_SKILL_USERCMD_PARA = 79;
	public const int REQUEST_RENWOYOU_POS_USERCMD_PARA = 80;

	public const int GET_STONE_FROME_FAN_USERCMD_PARA = 81;
	public const int CHANGE_FAN_2_OTHER_USERCMD_PARA =82;
	public const int SHENYAO_COLDDOWN_USERCMD_PARA = 83;//神药cd	
	public const int EQUIP_USE_BENISON_USERCMD_PARA = 84;//使用了能加祝福的道具
	// 炼器装备用户命令
	public const int RECAST_GOD_OBJECT_USERCMD_PARA = 85;

    public const int GIVE_EQUIP_USERCMD_PARA = 86;
	// 护身符用户命令
	public const int UPGRADE_HUSHENFU_PROPERTY_USERCMD_PARA = 87;
	public const int UPGRADE_RET_HUSHENFU_PROPERTY_USERCMD_PARA = 88;
    /// <summary>
    /// 89 is not named, and 90 is declared further down. The file's order does not follow value
    /// order here.
    /// </summary>
    public const int EQUIP_GIFT_15_STAR_USERCMD_PARA = 91;

    public const int CHANGE_OBJECT_USERCMD_PARA = 95;
    public const int REN_CHANGE_OBJECT_USERCMD_PARA = 96;

    /// <summary>
    /// Declared after 95 and 96 although its value is 90. Find codes by value rather than by
    /// position in the file.
    /// </summary>
    public const int SWITCH_HUOLI_HUSHENFU_PROPERTY_USERCMD_PARA = 90;

    // 坐骑属性洗炼
    public const int RECAST_HORST_EQUIP_USERCMD_PARA = 98;

    public const int GET_XUANLIN_HORSE_USERCMD_PARA = 99;
	public const int USE_ADDITIONNAL_BAG_CHANGE_SUIT_PARA = 100;

    // 学习新技能
    public const int STUDY_NEW_SKILL_USERCMD_PARA = 110;

    public const int REBUILD_EXTEND_USERCMD_PARA = 115;
    public const int REN_REBUILD_EXTEND_USERCMD_PARA = 116;

    public const int PURPLE_2_GREEN_USERCMD_PARA = 117;
    public const int CHANGE_CARD_USERCMD_PARA = 118;

    public const int BUYPOINTCARD_USERCMD_PARA = 120;

    // 清除紫色水晶孔
    public const int CLEAR_SOUL_HOLE_USERCMD_PARA = 121;
    // 技能交易
    public const int SKILL_TRADE_USERCMD_PARA = 122;
    public const int CONTRIBUTE_TRADE_USERCMD_PARA = 123;

    public const int USE_BAOPOLEI_USERCMD_PARA = 124;
    public const int USE_XIUFUSHI_USERCMD_PARA = 125;     //使用坐骑修复石用户命令

    public const int COMPOSEUPGRADE_USERCMD_PARA = 126;
    public const int COMPOSELEVELUP_USERCMD_PARA = 127;

    public const int USE_BUMASUO_ITEM_TIME_USERCMD = 128;   //马具包打开限时时间
    /// <summary>
    /// Shares the value 129 with RESPONSE_PROPERTY_USERCMD_PARA.
    /// </summary>
    public const int USE_BUMASUO_ITEM_USERCMD = 129;    //使用补马索命令

    public const int GET_TITLE_DEED_ITEM_USERCMD = 131;     //使用称号命令

    public const int REFRESH_IMAGEVERIFY_SCENE_USERCMD_PARA = 132; // 刷新图形验证场景
	public const int GET_FANGQI_ITEM_USERCMD = 133; // 使用复刻老友令
	
    public const int HORSE_APTITUDE_JIANDING_USERCMD_PARA = 140;
    public const int CHANGE_SKILL_PROPERTY_USERCMD_PARA = 141;

    public const int REQUEST_CLEANUPPACKAGE_ITEM_USERCMD_PARA_C = 142;

    public const int PAPER_PLANE_PROPERTY_USERCMD_PARA = 144;  //纸飞机命令  

    public const int MASS_STATE_PROPERTY_USERCMD_PARA = 145; //玩家点击大会按钮

    public const int SHOW_THE_IMAGE_USERCMD_PARA = 146; // 客户端玩家拿出图片
    public const int PICK_UP_EQUIP_STAR_USERCMD_PARA = 147; // 拿起摘星台上的装备
    public const int ATTACH_EQUIP_STAR_USERCMD_PARA = 148;  // 进行宝石灌注
   

    /// <summary>
    /// 100000 exceeds 255, so unlike the parameter codes up to 235 it cannot be held in a single
    /// byte.
    /// </summary>
    public const int PENG_LAI_QUEST = 100000;

    /// <summary>
    /// A new group starts here and reuses small numbers. INQUIRE_MODEL_CELE, INQUIRE_ANSWER_YES and
    /// OUT_OF_WATER are all 1, so these values overlap each other and the parameter codes above.
    /// </summary>
    public const int INQUIRE_MODEL_NORMAL = 0;             // 确认模式： 正常
    public const int INQUIRE_MODEL_CELE = 1;               // 确认模式： 倒计时
    public const int INQUIRE_ANSWER_YES = 1;               // 确认回复 ： 确认
    public const int INQUIRE_ANSWER_NO = 0;            // 确认回复 ： 拒绝
    public const int INQUIRE_ANSWER_OTHER = 2;             // 确认回复 ： 其他
    /// <summary>
    /// OUT_OF_WATER begins a run of codes that climbs to 67. Each name in the run is its own prompt
    /// kind, and the run shares no values with the INQUIRE_ANSWER codes' meaning.
    /// </summary>
    public const int OUT_OF_WATER = 1;

    public const int ENTER_SYSSPA_MALE = 2;
    public const int PET_REPRODUCE_A = 3;
    public const int ENTER_SYSSPA_FEMALE = 4;

    public const int REQUEST_FRIEND_CELE = 5;      //请求好友倒计时
    public const int REQUEST_PERSONAL_CELE = 6;    //请求个人倒计时
    public const int REQUEST_ASSIST_PLANT = 7;    //请求协助种植
    public const int SEPT_BONFIRE_MONEY = 8;    // 军团篝火升级时通知玩家消耗材料
    public const int SEPT_FIREMEN_MONEY = 9;    // 军团灭火升级时通知玩家消耗材料
    public const int BUY_STATE_ASK = 10;
    public const int MONEY_ENTER_SCENE = 11;//花钱进外国副本倒计时
    public const int CALL_BY_MINISTER = 12;
    public const int CALL_BY_THYGUARD = 13; //国家守护者召唤
    public const int JOIN_CATCH_FISH = 14; //捕鱼达人
    public const int EXCHANGE_TREASURE = 15;
    public const int ASK_BY_TASK = 16; //领袖任务确认
	public const int RECRUIT_APPRENTICE = 17; //招收徒弟邀请
    public const int SEPT_DIAMONDWAR_INQUIRE = 18; // 家族钻石战向超级领袖确认

	public const int APPRENTICE_GRADUATE_CONTINUE = 19;  //出师任务续期
    public const int EXCHANGE_BOOK = 20;    //手抄本兑换

	public const int ASK_JOIN_DEFENCE_GAME = 21;
    public const int ASK_TOBE_ALLEADER = 22;//邀请当军团副族长
   public const int ASK_ALLYLEADER_ADD = 23;// 邀请当军团联盟族长	
   public const int ASK_ALLYLEADER_REMOVE = 24;

   public const int CONFIRM_DELETE_TREASURE = 25;//删除藏宝图记住上次选择
   public const int CONFIRM_COVER_TREASURE   = 26;
   public const int CONFIRM_AUTOGEN_TREASURE = 27;//一键生成藏宝图记住上次选择
   /// <summary>
   /// 28 is skipped before this entry, and 30 to 35 are skipped after it, before
   /// ASK_SEPTCHANGE_COUNTRY.
   /// </summary>
   public const int SEAL_MOUNTS_INQUIRE = 29;//坐骑封印确认选项
   public const int ASK_SEPTCHANGE_COUNTRY = 36; // 家族上下迁
   public const int ASK_JOIN_ANGELDEVIL_GAME = 37; //天使与囚徒大乱斗
   public const int ASK_RESET_BLESS_TARGET = 38;  // 重设祝福目标
   public const int ASK_JOIN_UPSTAR_LTQ = 39;//联盟擂台赛
   public const int CONFIRM_MIDDLE_JOIN_TEAMPK = 40;//中型组队战
   public const int CONFIRM_EXCHANGE_ZT2_CUP = 41; // 宙天争霸强交易
    public const int CONFIRM_USE_OBJ_SCROLL = 42;  //强化物品是确认提示
    public const int CONFIRM_QUIT_LOVE_RUN_INVITE = 43;  // 退出情侣跑邀请
    public const int CONFIRM_APPLY_LOVE_RUN = 44;  // 申请情侣跑

    public const int CONFIRM_CANCEL_LOVE_ENSURE = 45;  //情侣跑取消确认
    public const int CONFIRM_CANCEL_OLD_CG = 46;
    public const int CONFIRM_OBJ_BUF = 47;//物品打开的额外buff
    public const int CONFIRM_SUMMON_RELIVE_SPELL = 48;//施放复活技能
    public const int CONFIRM_ENTER_TOWER = 49;//杀手之塔入场确认
	public const int CONFIRM_EXIT_TOWER = 50;//杀手之塔退场确认
	public const int CALL_BY_COUNTRYGUARD = 51;

	public const int CONFIRM_TOWER_SINGLE_MONEYCARD = 52;//杀手之塔点卡
	public const int CONFIRM_TOWER_ADD_TIME = 53;//杀手之塔加时
	public const int CONFIRM_TOWER_TRAVEL = 54;//杀手之塔穿越
	public const int CONFIRM_TOWER_TEAM_MONEYCARD = 55;//杀手之塔组队点卡

    public const int CONFIRM_SINGLE_RANK_EIXT = 56;//单人积分赛退赛

	// 乘坐载具准备提示
	public const int CONFIRM_GET_ON_TANK_RS = 57;	
    public const int CONFIRM_FINISH_CONTACT_INFO = 58;	//完善情侣资料
    public const int COMFIRM_EXCHANGE_MEMORYCARD = 59;	//兑换老照片
    public const int COMFIRM_FISTKINGPK_LIVESHOW = 60;
    public const int COMFIRM_REGET_TM_TASK = 61;	//再领一次师资任务

    public const int COMFIRM_FISTKINGPK_LIVESHOW_EXIT = 62;

    public const int COMFIRM_FIVE_MAZE_RECOVER = 63;       //五迷镜虚空域

    public const int COMFIRM_EXCHANGE_HERO_CARD = 64;	//兑换英雄之证

    public const int COMFIRM_OLDFRIEND_AWARD_SALARY = 65;	// 领取点歌台工资

    /// <summary>
    /// CONFIRM_DAJIAN_CALLUSER is 67 but is declared before COMFIRM_ENTER_DAILYPK at 66.
    /// </summary>
    public const int CONFIRM_DAJIAN_CALLUSER = 67;

    public const int COMFIRM_ENTER_DAILYPK = 66; // 进入竞技场

    /// <summary>
    /// Returns to the parameter-code group with 154. That value sits well away from both the
    /// confirmation run and the parameter codes declared before it.
    /// </summary>
    public const int PAPER_SWIMMING_PROPERTY_USERCMD_PARA = 154;



    /// <summary>
    /// These four hold the highest parameter values in the class, 232 to 235, and all of them fit
    /// in a byte.
    /// </summary>
    public const int SWAPUSEROBJECTLIST_PROPERTY_USERCMD_PARAMETER_C = 232;
    public const int SHOW_ALLUSER_USERCMD_PARA = 233;

    public const int GM_FENGHAO_USERCMD_PARA = 234;
    
    public const int GM_MAPINFO_USERCMD_PARA = 235;
}
