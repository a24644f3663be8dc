/// <summary>
/// Names numeric codes through eleven int-backed enumerations and holds no methods or state. All
/// but two members carry explicit values, so the numbers rather than declaration order define the
/// codes: moving a member changes nothing, while changing a number changes the code. Several enums
/// leave gaps or end with a Max member one past the last real code. Some start at 1, so the default
/// 0 matches no member. A cast from any int compiles even when no member has that value, so code
/// that reads these from numbers has to handle values with no name.
/// </summary>
public enum ObjectCellType 
{
	/// <summary>
	/// 0 is also default(ObjectCellType), so a field that was never set reads as NONE.
	/// </summary>
	OBJECTCELLTYPE_NONE = 0,
	OBJECTCELLTYPE_COMMON = 1,
	OBJECTCELLTYPE_EQUIP = 2,
	OBJECTCELLTYPE_MOUSE = 3,
	OBJECTCELLTYPE_TRADE = 4,
	OBJECTCELLTYPE_OTHERTRADE = 5,
	OBJECTCELLTYPE_BANK = 6,
	OBJECTCELLTYPE_SELL = 7,
	OBJECTCELLTYPE_STORE = 8,
	OBJECTCELLTYPE_EQUIPSHOW = 9,
	OBJECTCELLTYPE_PACKAGE = 10,
	OBJECTCELLTYPE_MAKE = 11,
	OBJECTCELLTYPE_MYSHOP = 12,
	OBJECTCELLTYPE_OTHERSSHOP = 13,
	OBJECTCELLTYPE_MAIL = 14,
	OBJECTCELLTYPE_COUNTRY_SAVEBOX = 15,
	OBJECTCELLTYPE_PET = 16,
	OBJECTCELLTYPE_GIFTBOX = 17,
	OBJECTCELLTYPE_GOD_EQUIP = 18,
	OBJECTCELLTYPE_RENT_STORE = 19,
	OBJECTCELLTYPE_STONE = 20,
	OBJECTCELLTYPE_LIBAOBOX = 21,
	OBJECTCELLTYPE_SEPT_TANKWAREHOUSE = 22,
	OBJECTCELLTYPE_SEPT_TANKEQUIP = 23,
	OBJECTCELLTYPE_SEPT_TANKEQUIPSHOW = 24,
	OBJECTCELLTYPE_SEPT_STORE = 25,
	OBJECTCELLTYPE_EXCHANGE = 26,
	OBJECTCELLTYPE_HORSE_PACK = 27,
	OBJECTCELLTYPE_TASK_AWARD = 28,
	OBJECTCELLTYPE_SEPTALCHEMY_L = 29,
	OBJECTCELLTYPE_SEPTALCHEMY_R = 30,
	OBJECTCELLTYPE_SKY = 31,
	OBJECTCELLTYPE_REALTEST = 32,

	/// <summary>
	/// Values jump from 32 to 243 here, and the numbers between name no member. Casting one of them
	/// gives a value that Enum.IsDefined reports as undefined and that ToString prints as the bare
	/// number.
	/// </summary>
	OBJECTCELLTYPE_RETURNFOOD_BOX = 243,
	OBJECTCELLTYPE_FEEDFOOD_BOX = 244,
	/// <summary>
	/// 245 is skipped between the feed-food box at 244 and this member at 246, so it has no name.
	/// </summary>
	OBJECTCELLTYPE_YAJINFU = 246,
	OBJECTCELLTYPE_NUMBERONE = 247,
	OBJECTCELLTYPE_FABAO = 248,	
	OBJECTCELLTYPE_CONTRUCT = 249,
	OBJECTCELLTYPE_EQUIPUP = 250,
	OBJECTCELLTYPE_KEY = 251,
	OBJECTCELLTYPE_FURNITURONEOFF = 252,
	OBJECTCELLTYPE_HOMEPET = 253,
	OBJECTCELLTYPE_FURNITURE = 254,
	OBJECTCELLTYPE_SET_EQUIP = 255,
	/// <summary>
	/// From 256 on, the codes no longer fit in a byte. In an unchecked context, casting 256 to byte
	/// wraps to 0, which reads as OBJECTCELLTYPE_NONE, and 257 wraps to 1, OBJECTCELLTYPE_COMMON.
	/// Any storage of these codes needs at least 16 bits.
	/// </summary>
	OBJECTCELLTYPE_IDENTIFY_TREASUREMAP = 256,
	OBJECTCELLTYPE_ONEEQUIP = 257, // 单件神装
	OBJECTCELLTYPE_XIANGMASHI =258,		//灌入仙马石
	OBJECTCELLTYPE_RESOCKET =259,		//重新打孔\镶嵌
	OBJECTCELLTYPE_FRUIT_SEL =260, // 自选水果详细窗口
	OBJECTCELLTYPE_PETEGG = 261, // 宠物孵蛋窗口
	OBJECTCELLTYPE_BRUSH_R = 262, // 红色涂鸦
	OBJECTCELLTYPE_BRUSH_G = 263, // 绿色涂鸦
	OBJECTCELLTYPE_BRUSH_B = 264, // 蓝色涂鸦
	/// <summary>
	/// 265 and 266 are skipped after the blue brush at 264, so the next named code is 267.
	/// </summary>
	OBJECTCELLTYPE_PETHAPPY = 267, // 宠物欢乐活动卡牌反转开始位置
	OBJECTCELLTYPE_PETCOMBINE = 268,//宠物合成列表
	OBJECTCELLTYPE_USERBODY = 269,//人物界面
	OBJECTCELLTYPE_EQUIPRAISE = 270,//装备熔炼
	OBJECTCELLTYPE_WANNABUYSELL = 271,//求购格子
	OBJECTCELLTYPE_WANNABUYBROWSE = 272,//求购浏览格子
	OBJECTCELLTYPE_EQUIPLIMIT = 273,//装备限制格子
	OBJECTCELLTYPE_NEWPET_Evolution = 274, //新宠物进化
	OBJECTCELLTYPE_GREENFLOWERCHINA = 275, //绿色花朵活动
	OBJECTCELLTYPE_PRATICE_EXPLOIT_EXCHANGE = 276, //锻练功勋兑换物品包
	OBJECTCELLTYPE_COUNTRYSIDEPETPRODUCEFEED = 277,//乡村宠物饲料
	OBJECTCELLTYPE_EQUIPEXCHANGEEQUIP = 278,//不同专精系列装备转化
	OBJECTCELLTYPE_QUICKWANNABUYSELL = 279,//快捷出售
	OBJECTCELLTYPE_QUICKWANNABUY = 280,//快捷购买
	OBJECTCELLTYPE_EXCHANGE_TREASUREMAP = 281, //兑换藏宝图
	OBJECTCELLTYPE_SMALLTARGET_AWARD = 282, //小目标领取奖励
	OBJECTCELLTYPE_UPGRADEMANTLE = 283, //斗篷升阶界面
	/// <summary>
	/// This member lacks the OBJECTCELLTYPE_ prefix the rest share, so a search or name-based
	/// filter on that prefix misses it. Its value, 284, still sits in sequence.
	/// </summary>
	IDENTIFY_SPRITE_EGG = 284, //精灵经验丹界面
	OBJECTCELLTYPE_EXCHANGE_HOMEOBJECT = 285, //兑换家园物品界面
	OBJECTCELLTYPE_EQUIPSTARWISH = 286,
	OBJECTCELLTYPE_EXCHANGE_CHUANGONG = 287, // 淬功兑换
	OBJECTCELLTYPE_MASTERTAIN = 288, //师徒领取奖励
    OBJECTCELLTYPE_BUILDBRUSH = 289, //众生筑城刷子包裹

    OBJECTCELLTYPE_BUYMONEYBROWSE = 290,//购买货币
	OBJECTCELLTYPE_EQUIPEDSOULSTONECOMPOSE = 291,//已镶嵌魂石合成
	OBJECTCELLTYPE_GONGPIN = 292,//贡品
	OBJECTCELLTYPE_MOUNTLILIANG = 293,//兽相选择材料
	OBJECTCELLTYPE_MOUNTGROWTH = 294,//兽相成长界面

	OBJECTCELLTYPE_SPECIALTASK_AWARD = 295,	// 秘境试炼物品奖励
    OBJECTCELLTYPE_HORSEEQUIPSHOW = 296, //坐骑装备
	OBJECTCELLTYPE_MOUNT_EVOLUTION = 297, //坐骑自动进阶 （老坐骑继承技能）
    OBJECTCELLTYPE_DailyRaffle_AWARD = 298, //幸运签 奖励物品
	OBJECTCELLTYPE_RANDOMTASK_AWARD = 299, //随机日常获得物品奖励 //第几环这里不记录
	OBJECTCELLTYPE_RANDOMTASK_AWARD3 = 300, //第三环随机任务
	/// <summary>
	/// 301 is skipped between the third-ring award at 300 and this member at 302.
	/// </summary>
	OBJECTCELLTYPE_GOALGUIDE_AWARD = 302, //战力飙升任务

	OBJECTCELLTYPE_MOUNTEQUIPE = 303,	//坐骑装备
	OBJECTCELLTYPE_GODEQUIPE = 304,		//修罗装备
	OBJECTCELLTYPE_CWARAIMITEM = 305,  //n多比赛交互//手环物品
	OBJECTCELLTYPE_HEART2HEART = 306, //m目光传递心传心物品OBJECTCELLTYPE
	OBJECTCELLTYPE_REDROSE = 307,	//双旦活动玫瑰花
	OBJECTCELLTYPE_OLDZONEGIVEITEM = 308,	//老区赠送物品
	OBJECTCELLTYPE_DUDUWAROVER = 309,	//赛事结束双旦活动玫瑰花
	OBJECTCELLTYPE_BETEBELL = 310,	//霸体铃铛
	OBJECTCELLTYPE_ONLINEREWARD = 311,	//在线奖励
	OBJECTCELLTYPE_FIGHTSPIRITMAKE = 312,	//合成战灵
	OBJECTCELLTYPE_FIGHTSPIRITPICK = 313,	//拆分战灵
	OBJECTCELLTYPE_FIGHTSPIRITCOMPOSE = 314,	//重新培养战灵
	OBJECTCELLTYPE_FIGHTSPIRITRAISE = 315,	//战灵熔炼
	OBJECTCELLTYPE_BOOKCOMBINE =316,//学习心得合成面板
	OBJECTCELLTYPE_HELPUPSTAR = 317, //换魂上仙面板
	OBJECTCELLTYPE_LEVELUPMANTLE = 318,	//斗篷升级
	OBJECTCELLTYPE_CHANGEFACEMANTLE = 319,	//斗篷幻化
	OBJECTCELLTYPE_SPECIALTASKCOPY_AWARD = 320,	// 副本试炼物品奖励
	OBJECTCELLTYPE_REACHLEVEL200= 321,	// 强者之路物品奖励
	OBJECTCELLTYPE_LING_LONG_YU = 322,	//玲珑玉
	OBJECTCELLTYPE_WHITE_GOLD_GIFT = 323, //白金豪礼福袋
	OBJECTCELLTYPE_EQUIPCONQUEROR = 324, //战服称号
	OBJECTCELLTYPE_HAPPINESS_WATER = 325, //开心水果乐园  水井材料栏
	OBJECTCELLTYPE_NewyearSend = 326,	//春节问候福袋
	OBJECTCELLTYPE_NineTablesCup = 327,	//百人九桌活动奖杯

	OBJECTCELLTYPE_LoveSafe = 328,//爱情保险箱
	OBJECTCELLTYPE_LoveSafe2 = 329,//爱情保险箱
	OBJECTCELLTYPE_ADVICEEQUIP = 330,//兑换装备
	OBJECTCELLTYPE_EasyBuy = 331,//简易购买仅用于跨区
	OBJECTCELLTYPE_MAINEQUIP = 332,	//斗篷淬炼主装备
	OBJECTCELLTYPE_FEEDEQUIP = 333, //斗篷淬炼培养装备
	OBJECTCELLTYPE_ConvenientBuy = 334,	//便捷购买

	OBJECTCELLTYPE_NEWMAINEQUIP = 335,//斗篷精炼灌注装备
	OBJECTCELLTYPE_NEWFEEDEQUIP = 336,	//斗篷精炼基础装备


	
	OBJECTCELLTYPE_OPEN_SKYSOULCELL		=337,	//开启天命之魄道具
	OBJECTCELLTYPE_REBUILD_SKYSOULCELL	=338,	//再造之魄道具
	OBJECTCELLTYPE_WUZHUIHORSEMAKE			=339,	//坐骑无追的合成材料

	OBJECTCELLTYPE_RefreshBox				=340, //天命之匣，免费刷新（溢出东西需要刷新时给招）
	OBJECTCELLTYPE_ButianStoneWeapon				=341,	//补天分解神装
    OBJECTCELLTYPE_ButianStone				=342,	//补天分解神装魂石


	OBJECTCELLTYPE_UNMAKESTONE    =343, //重铸

    OBJECTCELLTYPE_SkyCryMake1              =344,//天劫
	OBJECTCELLTYPE_SkyCryPick							=345,//摘取奖励
	OBJECTCELLTYPE_SkyCryRenew						=346,//换届领取

	OBJECTCELLTYPE_MOUNTRELIVE  = 347,//坐骑死亡
	OBJECTCELLTYPE_ADDMANTLE = 348, //斗篷附加属性
    OBJECTCELLTYPE_RoleItemTableMgr = 349, //人物道具同步

	OBJECTCELLTYPE_EquipSexChange    = 350, //神装转化
	OBJECTCELLTYPE_ChangeMantle    = 351, //玲珑羽称号界面

	OBJECTCELLTYPE_ChongzhiAward    = 352, //充值奖励
	OBJECTCELLTYPE_ChongzhiShow		 =  353, //充值展示

	OBJECTCELLTYPE_ChongzhiNice		 =  354, //充值特权
	OBJECTCELLTYPE_Qifu		 =  355, //祈福

	OBJECTCELLTYPE_UPGRADE_EQUIP_COLOR_SRC	= 356, //进化装染色界面--旧图
	OBJECTCELLTYPE_UPGRADE_EQUIP_COLOR_DEST	= 357, //进化装染色界面--新图

	OBJECTCELLTYPE_ChongzhiAB		 =  358, //充值AB测
	
	OBJECTCELLTYPE_GODMAKE = 359, //神装重铸

	 OBJECTCELLTYPE_NoClick_NoPrice = 360,//无需点击、无需价格栏的包裹栏
	 OBJECTCELLTYPE_FACTION_CHANGE = 361, //一键转职包裹栏
	 OBJECTCELLTYPE_C_HorseEquip = 362,	//普通坐骑装备	

	 OBJECTCELLTYPE_NewEquipUp = 363,	//新装备界面-升级
	 OBJECTCELLTYPE_200LevelHighEquip = 364,	//强者之路-强力战甲

     OBJECTCELLTYPE_COPYTEST							= 365,	// 副本试炼物品奖励 单人副本多人副本武榜

	 OBJECTCELLTYPE_CommonCard							= 366,	//五行抽普通卡
	 OBJECTCELLTYPE_FreeCard							= 367,	//五行抽免费卡
     OBJECTCELLTYPE_SecretCard									= 368,	//五行抽秘密卡
	 OBJECTCELLTYPE_MountIntensify						= 369,	//仙鹤强化
	 OBJECTCELLTYPE_LONGYUANSHI							= 370,	//龙元丹
	 OBJECTCELLTYPE_OneKeyClear						= 371,	//一键清理
	 OBJECTCELLTYPE_MemoryCard						= 372,	//月光补偿卡牌
     OBJECTCELLTYPE_Dinghunshi						= 373, //定魂石
     OBJECTCELLTYPE_BeastSoul							= 374, //兽魂
     OBJECTCELLTYPE_BeastSoulAttach					= 375, //兽魂附加
     OBJECTCELLTYPE_HeroCard							= 376, //英灵碎片面板
     OBJECTCELLTYPE_UPGRADEWINGS						= 377, //龙魂升阶
     OBJECTCELLTYPE_AuctionMoney						= 378,
	 OBJECTCELLTYPE_EnhanceStone						= 379, //强化石
	 OBJECTCELLTYPE_EquipRollback						= 380, //装备回溯
	 OBJECTCELLTYPE_REBACKER_ANTIQUE					= 381, //追忆古董用的道具 --墨韵幻境
	 OBJECTCELLTYPE_SignUp								= 382, //走势竞猜的报名
	 OBJECTCELLTYPE_GodWeapon							= 383, //神器融合
	 OBJECTCELLTYPE_SailLottery							= 384, //风帆有礼
	 OBJECTCELLTYPE_32Card								= 385, //32宠物自选卡
	 OBJECTCELLTYPE_SoulNirvanaWeapon					= 386, //魂之涅槃-武器
	 OBJECTCELLTYPE_SoulNirvanaStone				    = 387, //魂之涅槃-魂石
	 OBJECTCELLTYPE_BloodyLottery									= 388,     //烽火狼烟
	 OBJECTCELLTYPE_FamilyMessage					= 389, //仙盟留言
	 OBJECTCELLTYPE_UPGRADE_BEASTSOUL				= 390, //兽魂升阶界面
	 OBJECTCELLTYPE_HorseEquipEnhance				= 391, //坐骑装备
	OBJECTCELLTYPE_JunShenDan				= 392,
	OBJECTCELLTYPE_JunShenSkillBook				= 393, //军神技能书
	OBJECTCELLTYPE_QUICKSELLBLOOD						= 394, //快捷出售表面
	OBJECTCELLTYPE_JunShenGrowth						= 395, //军神成长领主
	OBJECTCELLTYPE_EQUIPMAKE							= 396, //装备制作界面
	OBJECTCELLTYPE_SEWING							= 397, //装备缝纫界面
	OBJECTCELLTYPE_EQUIPTAKEOFF1							= 398, //武器卸下界面
	OBJECTCELLTYPE_EQUIPTAKEOFF2							= 399, //衣服卸下界面

	OBJECTCELLTYPE_UPGRADE_EQUIP_EXCHANGE				= 400,	// 神装兑换-老装备
	OBJECTCELLTYPE_EQUIP_UPGRADE_EXCHANGE				= 401,	// 神装兑换-新装备

	OBJECTCELLTYPE_HOWTOGETITEM			 = 402,	//获取途径 
	OBJECTCELLTYPE_TEST1			 = 403,
	/// <summary>
	/// 404 is the highest ObjectCellType value, so a table indexed directly by these codes must
	/// hold at least 405 entries.
	/// </summary>
	OBJECTCELLTYPE_TEST2			 = 404,
};

/// <summary>
/// Slot positions run 0 to 4 with no gaps. 0 is the made equipment and 1 to 4 are the materials, so
/// a material's number equals its enum value. default(MakeCellType) is the equipment slot, not a
/// material.
/// </summary>
public enum MakeCellType 
{
	MAKECELLTYPE_EQUIP = 0,		// 制作装备
	MAKECELLTYPE_MATERIAL1 = 1,	// 1材料
	MAKECELLTYPE_MATERIAL2 = 2,	// 2材料
	MAKECELLTYPE_MATERIAL3 = 3,	// 3材料
	MAKECELLTYPE_MATERIAL4 = 4,	// 4材料
};

/// <summary>
/// Values 0 to 7 are contiguous: four cannon slots, three armor slots and a fashion slot.
/// TANK_EQUIP_MAX at 8 therefore equals the count of real slots.
/// </summary>
public enum TankEquipType 
{
	TANK_EQUIP_CANNON_1 = 0,
	TANK_EQUIP_CANNON_2 = 1,
	TANK_EQUIP_CANNON_3 = 2,
	TANK_EQUIP_CANNON_4 = 3,
    TANK_EQUIP_ARMOR_1 = 4,
	TANK_EQUIP_ARMOR_2 = 5,    // 斗篷
	TANK_EQUIP_ARMOR_3 = 6,
	TANK_EQUIP_TANKFASHION = 7,
	/// <summary>
	/// TANK_EQUIP_MAX is a bound, not a slot. A loop from 0 while below it visits each of the eight
	/// slots once, and adding a slot before it means raising this value by one.
	/// </summary>
	TANK_EQUIP_MAX = 8,
};


/// <summary>
/// The blank line inside does not break the numbering: 0 to 3 stay contiguous, so each name's
/// number is one less than its suffix, e.g. COMPOSE_OBJ_TYPE_4 is 3.
/// </summary>
public enum ComposeObjType 
{
	COMPOSE_OBJ_TYPE_1 = 0,
	COMPOSE_OBJ_TYPE_2 = 1,
	COMPOSE_OBJ_TYPE_3 = 2,

	COMPOSE_OBJ_TYPE_4 = 3,
};


/// <summary>
/// kChatCaption_Null at 0 is the default, so an unset caption field reads as no caption. The named
/// captions run without gaps from 1 to 32.
/// </summary>
public enum ChatCaptionEnum
{
	kChatCaption_Null = 0,
	kChatCaption_HolyLand_1 = 1,   // 一佛出世，二佛灭世
	kChatCaption_HolyLand_2 = 2,   // 万佛寂灭
	kChatCaption_HolyLand_3 = 3,   // 累累佛宗，穿梭千年
	kChatCaption_HolyLand_4 = 4,   // 佛者，诛心之敌
	kChatCaption_HolyLand_5 = 5,   // 十二法门，洞察一切
	kChatCaption_HolyLand_6 = 6,   // 一切皆假
	kChatCaption_HolyLand_7 = 7,   // 佛门以义为国
	kChatCaption_WorldSide = 8,
	kChatCaption_CountrySide = 9,
	kChatCaption_WorldManOftheTime = 10,
	kChatCaption_CountryManOftheTime = 11,
	kChatCaption_WorldHomeSortLevel = 12,
	kChatCaption_CountryHomeSortLevel = 13,
	kChatCaption_WorldHomeSortMoney = 14,
	kChatCaption_CountryHomeSortMoney = 15,
	kChatCaption_WorldHomeSortPrice = 16,
	kChatCaption_CountryHomeSortPrice = 17,
	kChatCaption_WorldHomeSortBeauty = 18,
	kChatCaption_CountryHomeSortBeauty = 19,
	kChatCaption_WorldHomeSortTemplate = 20,
	kChatCaption_CountryHomeSortTemplate = 21,
	kChatCaption_WorldDiamond = 22,
	kChatCaption_YiBoYunTian = 23,//一波云天（仙君称号）
	
	/// <summary>
	/// The seven commander captions take 24 to 30 in order, so Commander_n equals 23 plus n, e.g.
	/// Commander_7 is 23 + 7 = 30.
	/// </summary>
	kChatCaption_Commander_1 = 24,//冰剑
	kChatCaption_Commander_2 = 25,//破魂
	kChatCaption_Commander_3 = 26,//光明
	kChatCaption_Commander_4 = 27,//圣洁
	kChatCaption_Commander_5 = 28,//奥术
	kChatCaption_Commander_6 = 29,//万砾
	kChatCaption_Commander_7 = 30,//噬魂
	kChatCaption_AcientGodOfWar=31,//上古战神
    kChatCaption_FistKingMVP=32,//拳王赛MVP
}



/// <summary>
/// Numbering starts at 1, so default(DIRTYUSER_TYPE), which is 0, matches neither member. The
/// values 1 and 2 are distinct bits, but the type carries no [Flags] attribute, so a combination
/// such as 3 has no name and ToString prints it as a number.
/// </summary>
public enum DIRTYUSER_TYPE
{
	DIRTYUSER_DLL_CALL = 1,
	DIRTYUSER_DEBUGGER = 2,
};

/// <summary>
/// Like DIRTYUSER_TYPE, this begins at 1, so 0 is an unnamed value rather than a first effect.
/// Effect n has value n.
/// </summary>
public enum DrinkWineEffect
{
	DRINK_WINE_EFFECT_1 = 1,
	DRINK_WINE_EFFECT_2 = 2,
	DRINK_WINE_EFFECT_3 = 3,
};

//地图类型
public enum EnumMapType
{
	/// <summary>
	/// Map codes are sparse: 0, 1, 3, 14, 17, 31, 42, 44 and 50. Numbers such as 2 or 15 name no
	/// map, so a lookup keyed by these codes cannot assume every value below the maximum exists.
	/// </summary>
	MapType_None = 0,				     //无所属                              
	MapType_Capital = 1,					//主城
	MapType_Hamlet = 3,					    //郊外主城
	MapType_XinShouCun = 14,						//新手村
	MapType_Arathi = 17,					//阿拉提战场
	MapType_TraitorInstance		= 31,		//出师试炼
	MapType_PersonalScene		= 42,		//个人场景
	MapType_familyScene			= 44,		//仙境秘阁
	MapType_LoveRestaurant		= 50,		//爱情秘阁
	/// <summary>
	/// MapTypeMax is one past the highest map code, 50, not a count of maps: only nine map members
	/// lie below it.
	/// </summary>
	MapTypeMax					= 51,
};

public enum EnumWantToFindType
{
	/// <summary>
	/// Codes 0 to 9 are contiguous, and 0 means none, so the default value is the empty choice.
	/// </summary>
	kWantToFindType_None    = 0,	// 无
	kWantToFindType_Question= 1,	// 答题活动
	kWantToFindType_Steal	= 2,	// 抢宠窃玉活动
	kWantToFindType_1v1Pk	= 3,	// 1V1
	kWantToFindType_Roll	= 4,	// 猜大小
	kWantToFindType_BossPk	= 5,	// 打擂台
	kWantToFindType_Hang	= 6,	// 离线挂机
	kWantToFindType_Quest	= 7,	// 完成任务
	kWantToFindType_Fight	= 8,	// 组队线路
	kWantToFindType_UpStar	= 9,	// 守擂
};

public enum ExpType
{
	ExpType_None = 0,
	ExpType_Npc = 1,
	ExpType_Quest = 2,
	ExpType_Item = 3,
	ExpType_User = 4,
	ExpType_Sit = 5,
	/// <summary>
	/// ExpType_Max at 6 is one past ExpType_Sit at 5. The real sources are 1 to 5, with 0 as none,
	/// so a range check of value &gt; 0 and value &lt; ExpType_Max accepts exactly those five.
	/// </summary>
	ExpType_Max = 6,
};

/// <summary>
/// Only the first member has an explicit value. The next two take 1 and 2 by counting on from 0, so
/// inserting a member above them would shift their numbers and change what stored values mean.
/// </summary>
public enum FirstMeetType
{
	FIRST_MEET_NONE = 0,	//没见过
 	FIRST_MEET_USE_CARTOON,	//播过动画了
	FIRST_MEET_USE_CARTOON_CHARGE, //因功能开启而播过动画了
};
