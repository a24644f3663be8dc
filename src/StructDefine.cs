/*
 * Declares shared enumerations for hair, guide notifications, position NPCs, quest and NPC states,
 * queues, equipment rebuilding, movement, chat filters, equipment slots and accelerator keys. Each
 * is a standalone value set, and no code here acts on it. Many end with a Max, Length or Num
 * member one past the value before it, which can serve as a count. A member with no explicit value
 * takes the previous value plus one, so inserting a member renumbers every member after it.
 */
#region 枚举
/// <summary>
/// Null is 0 and the three hair kinds follow as 1 to 3, which makes eHairType_Max 4.
/// </summary>
public enum enumHairType
    {
        eHairType_Null	=	0		,	// 无效
        eHairType_Short		,	        // 短发
        eHairType_Long		,	        // 长发
        eHairType_Nice		,	        // 飘逸
        eHairType_Max
    };

/// <summary>
/// Every member is implicit, starting with EGN_Level at 0. The EGN_ and ENG_ prefixes share one
/// sequence, so EGN_Max equals the number of notifications. Any insertion shifts every later value.
/// </summary>
public enum enumGuideNotify	
	{	
		EGN_Level,									//  level升级
		EGN_Item,										//  获得新物品
		EGN_Quest,									//  接任务
		EGN_Experience,								//  经验足够
		EGN_Item_Identify,							//  鉴定物品
		
		EGN_Left_Notify,								//  左下角新消息提示
		EGN_Right_Notify,								//  右下角新消息提示
		EGN_Learn_Skill,								//	学习新技能
		EGN_Obtain_Skill,								//	获得新技能
		EGN_Activation_Skill,							//	激活新技能
		EGN_Client_Operation,							//	客户端指引
		EGN_Attack_NPC,								//	战斗指引
		EGN_Speical_Attack_NPC,						//	Special战斗指引
		EGN_SubHP_Notify,								//	dec HP成功
		EGN_Mail_Notify,								//	收到新邮件
		
		EGN_Achivement_Notify,						//	收到新成就信息
		EGN_LearnInner_Notify,						//	learn Inner
		EGN_GetQuest_Notify,							//	获得任务道具
		EGN_SpicalItem,								//	获得特殊道具
		EGN_Finish_Quest,								//	完成任务
		
		EGN_Friend_Notify,							//	收到好友请求
		EGN_Add_Buffer,								//	添加状态
		EGN_Network_Speed,							//	网速不佳
		EGN_BigMap_Notify,							//	大地图操作
		EGN_Search_NPC,								//	寻找NPC
		
		EGN_ESC_Notify,								//	ESC键提示
		EGN_Study_Notify,								//	学习指引
		EGN_Sit_Notify,								//	观看会员按摩
		
		EGN_HeroSkill_Notify,							//	英雄会武指引
		EGN_YanWu_Queue,
		EGN_MenKe_Notify,
		EGN_Daily_Quest,
		EGN_Equip_Dur,
		
		EGN_Deliver_Quest,							//	发送到任务
		EGN_Buy_Wine,
		EGN_Arrest,
		ENG_Horn_Open_Join,							//	号召江湖加入界面
		ENG_Horn_Open,								//	号召江湖查看界面
		
		ENG_Identify_Wx,								//	介绍五形鉴定
		ENG_Buy_Mp,			
		ENG_Non_Use_Equip,
		ENG_Use_Item,
		ENG_Add_Attr,
		
		ENG_Anger_Max,
		EGN_QuestEx,									//	任务集
		EGN_Add_Skp,									//	自动分配技能点
		
		EGN_Meet_Blue,
		EGN_Meet_Yellow,
		EGN_Meet_Green,
		EGN_Meet_Arrest,
		EGN_Meet_Arrest1,
		EGN_Rb_Button,
		
		EGN_MenKe_Point,
		EGN_Horse_Item,
		EGN_Call_Horse,
		EGN_Ride_Horse,
		EGN_Buy_Wine_Ani,
		
		EGN_Click_Add_Attr,
		EGN_SkillTree,
		EGN_SkillQuarrel,
		EGN_Confirm_Add_Attr,
		EGN_Gang_Manage,
		
		EGN_Menke_Develop,
		EGN_Pack_Tidy,
		EGN_Operate_Guide,
		EGN_Repair_Xl,
		EGN_Find_Road,

        EGN_Reward_Trace,

        ENG_Horn_Re_Open_Join,                      //  号召江湖再次进入后
        ENG_Trade_Buy_Back,
        ENG_Day_Quest,
        ENG_Day_Quest_Close,
        ENG_Buy_Excellent_Equip,

        EGN_QianKunSymbol,
        EGN_QianKun_Yanran,
        EGN_Quest_Npc,
        EGN_Quest_Npc1,
        EGN_Chatoutput_Max,

        EGN_Get_Jianghu,                        // 第一次获得江湖
        EGN_Medal_Exchange,
        EGN_jingying_leave,                     //离开竞赢场时，显示界面指引
        EGN_Xs_Desc,                            //显示影世简介
        EGN_Jykm_Desc,                          //显示竞赢口令介绍
        EGN_Arrest_Order,                       //显示追拿令
        EGN_No_Medicine,
        EGN_No_Wine,
        EGN_Jingying_Fail,
        EGN_Disassemble,
		
		EGN_Max

    };


/// <summary>
/// Null is 0 and the kinds take 1 to 11 in order, ending with SilverMoneyGuard at 11. The third
/// member is spelled kPosNpcTYpe_CityMonster, with a capital Y, and must be referenced that way.
/// </summary>
public enum PosNpcTypeEnum
    {
        kPosNpcType_Null = 0,
        kPosNpcType_CityWar,                    // 当前可攻城的城坐标
        kPosNpcTYpe_CityMonster,                // 当前城的护城NPC坐标
        kPosNpcType_CountryGuard,               // 当前国家护卫坐标
        kPosNpcType_GodCityNpc,                 // 极意比武围观npc帮派标志
        kPosNpcType_CastMoneyNpc,               // 铸币掠夺
        kPosNpcType_FiveMazeBoss,               // 当前五行迷阵的boss的坐标
        kPosNpcType_CountryBoss,                // 三国志当前阵型BOSS
        kPosNpcType_CBossProtector,             // 三国志当前BOSS护卫
        kPosNpcType_DaimondMoneyGuard,          // 金雕护卫
        kPosNpcType_GoldMoneyGuard,             // 金钱护卫
        kPosNpcType_SilverMoneyGuard,           // 银钱护卫
    };

// 可领取任务类型
    public enum PersonalRandomQuestState
    {
        /// <summary>
        /// Values are explicit from 0 to 5, which makes kRandomQuest_Max 6. Zero is the default for
        /// an unset field and names the invalid state.
        /// </summary>
        kRandomQuest_Unknown = 0,           // 非法
        kRandomQuest_CanFetch = 1,          // 可进入
        kRandomQuest_CanRefresh = 2,        // 不可进入，可刷新
        kRandomQuest_NonRefresh = 3,        // 不可进入，不可刷新       
        kRandomQuest_Accepted = 4,          // 已领取
        kRandomQuest_Done = 5,              // 已完成
        kRandomQuest_Max,
    };

//状态机掩码
public enum NpcStateBit
    {
        /// <summary>
        /// The only member is 1, the lowest bit. A test such as (state &amp; 1) != 0 therefore
        /// checks it whatever other bits are set.
        /// </summary>
        NPC_DEATH_STATE = 1,  //死亡
    };

  public enum TeamMode
    {
        TEAM_HONOR=0,
        TEAM_NORMAL=1,
        TEAM_MAX,
    };
  public enum QueueType
  {
      /// <summary>
      /// Values start at 1, so the default 0 names no member. Queue_MAX is 5, one past
      /// Queue_Type_Road.
      /// </summary>
      Queue_Type_Consume = 1,
      Queue_Type_Account = 2,
      Queue_Type_Role = 3,      // Role
      Queue_Type_Road = 4,


      Queue_MAX,
  };
public enum ReuildType
{
    /// <summary>
    /// Only COMPOSE is explicit and the rest count up from it. For example, UNBIND is 12,
    /// SAMESTAR_REBUILD is 32 and EQUIP_MAKE, the last, is 51.
    /// </summary>
    COMPOSE = 1,  //合成
    MAKE,//锻造
    UPGRADE,//升级
    HOLE,//打孔
    ENCHANCE,//附魔
    DECOMPOSE,//分解
    RECAST,//重铸
    PURPLE,//紫水晶
    CLEAR_HOLE,//清除孔
    PICK_STAR,//摘星
    ATTACH_STAR,//镶星
	UNBIND,  //拆除装备绑定
	UPLEVELEQUIP,//装备升级
    UPGRADEMANTLE  ,  //外装装备升级
    STARWISH,//灵犀铸星
    LEVELUP_HOLE, //装备孔洞升级
	LEVELUP_HORSE_EQUIP, //坐骑装备升级LEVELUP_EQUIP
	LEVELUP_GODEQUIP,
	COMPOSE_GODEQUIP,
	MAKE_FIGHTSPIRIT,//锻造战灵
	PICK_FIGHTSPIRIT,//装备战灵
	COMPOSE_FIGHTSPIRIT,//战灵合成
    RECAST_WAR_STONE,//装备战灵刻槽
	LEVELUP_MANTLE,//外装升级
	CHANGEFACE_MANTLE,//外装转性
	LIMIT_CHAMPION,//装备境界
	COMPOSE_QILINSTONE,//奇玲石合成
    DECOMPOSE_QILINSTONE,//奇玲石拆分组合
    COMPOSE_SKYSOULEQUIP,//天魂装备合成
    DECOMPOSE_SKYSOULEQUIP,//天魂装备分解
    REFRESH_SKYSOULEQUIP,//天魂装备属性刷新
    SAMESTAR_REBUILD,//同星重洗,又无,原重铸
    SOULPROPS_REBUILD,

    UMAEQUIP_DISMANTLING,
   /// <summary>
   /// This member carries the same note as CHANGEFACE_MANTLE but is a separate value: 35 here
   /// against 25 there.
   /// </summary>
   CHANGE_MANTLE, //外装转性
   UPGRADE_EQUIP_EXPLOIT,//战功装升阶
   EQUIP_ADD_DAMAGE,//两属性血量伤害增加
   EQUIP_DEC_DAMAGE, //两属性血量伤害减少
   EQUIP_HUANLIAN_RAISE, //幻炼崇高度
   EQUIP_HUANLIAN_UP, //幻炼突破四维属性上限
   BEASTSOUL_ASSIGN,
   BEASTSOUL_REMOVE,
   BEASTSOUL_LEVEL_GROW,
   BEASTSOUL_QUALITY_GROW,
   BEASTSOUL_QUALITY_UP,
   BEASTSOUL_COVER_FRESH,
   QilinStoneComposeUp,//奇玲石升级
   EnchanceSoulStone,//兽魂附魔
   BEASTSOUL_ATTLEVEL_UP,//兽魂培养
   EQUIP_REFINE,
   EQUIP_MAKE,
   };

public enum S_NOTIFY_TO_NPC_STATE_TYPE
    {
        /// <summary>
        /// StateType_God is 0 here, while the same name in S_REFCOUNT_STATE_TYPE is 7, so always
        /// qualify it with its enum type. Length is 2.
        /// </summary>
        StateType_God,          // 天威,简称God
        StateType_CannotRelive, // 该Npc死后不能复活

        Length
    };

/// <summary>
/// Freeze is 0 and each following member adds one, up to StateType_No_Stiff at 17, which makes
/// Length 18.
/// </summary>
public enum S_REFCOUNT_STATE_TYPE
    {
        // Npc的客户端状态,由服务器发送,保留低16bit
        StateType_Freeze = 0,           	// 冰冻,冰定
        StateType_CanNotSelect,         	// 不能被选中
        StateType_CanRurnNotMove,           // 转身但不移动
        StateType_CannotMove,           	// 不能移动
        StateType_CannotUseSkill,       	// 不能使用技能
        StateType_CannotUseItem,        	// 不能使用物品
        StateType_CannotAttack,         	// 不能攻击
        StateType_God,                    	// 无敌
        StateType_Killer,                 	// 杀手
        StateType_Hide,                   	// 隐身
        StateType_MiHun,                  	// 迷魂
        StateType_FakeGod,                	// 假无敌
        StateType_ForbidAcceleration,		// 禁止加速
        StateType_NoBeatedBack,           	// 怪物不被击退
        StateType_Fade,                   	// 隐形,客户端表现上的
        StateType_NonOffRide,				// 不可下坐骑
        StateType_No_Parry_Dodge,			// 不能闪避和格挡
        StateType_No_Stiff,					// No_hit back(攻击不能造成战栗,即无硬直)
        Length
    };
  public enum OBJECTACTION
        {
            OBJECTACTION_DROP,
            OBJECTACTION_UPDATE,
        }
public enum PROGRESS
    {
        PROGRESS_NONE , 
        PROGRESS_DIGUOBUILD,
        PROGRESS_MAX ,
    };
public enum StateNineType
    {
        StateNineType_None,
        StateNineType_Nine,
        StateNineType_Me,
        StateNineType_Camp,
        StateNineType_DefNine,
        StateNineType_Max
    };
/// <summary>
/// By name, 0 to 7 run clockwise from up, so the opposite of d is (d + 4) % 8; for example, RIGHT 2
/// maps to LEFT 6. USER_DIR_WRONG, at 8, lies outside that cycle.
/// </summary>
public enum MoveDirction
{
    USER_DIR_UP=0,
    USER_DIR_UPRIGHT=1,
    USER_DIR_RIGHT=2,
    USER_DIR_RIGHTDOWN=3,
    USER_DIR_DOWN=4,
    USER_DIR_DOWNLEFT=5,
    USER_DIR_LEFT=6,
    USER_DIR_LEFTUP=7,
    USER_DIR_WRONG=8,
}
public enum MessageBtnType
{
    OK = 0,
    OK_Cancel = 1,
}
public enum OccupyType
{
    OccupyType_PersonalInstance = 0,
}
public enum RightCornerButtonHint
{
    eRightCornerButtonHint_None = 0,
    eRightCornerButtonHint_ParadiseCart = 1,
}
/// <summary>
/// Values are explicit and unordered. Skill_Max is 2291, one above Skill_GodChop, while Skill_Dodge
/// and Skill_AttackBeDown are larger, at 20050 and 20100.
/// </summary>
public enum SkillName
{
    Skill_None = 0,
    Skill_Dodge = 20050,
    Skill_AttackBeDown = 20100,
    Skill_AccelerateSpeed = 3110,
    Skill_GodChop = 2290,
    Skill_Max = 2291,
}
/// <summary>
/// Values start at 1, so 0 names no member.
/// </summary>
public enum TimeDelayType
{
    TimeDelay_XiuQiu = 1,
    TimeDelay_Torpedo = 2,
}
public enum TrafficType
{
    TrafficType_None = 0,
    TrafficType_Walk = 1,
    TrafficType_Run = 2,
    TrafficType_Fastrun = 3,
    TrafficType_MAX = 4,
}
/// <summary>
/// Each member is a distinct power of two, so filters combine with OR and are tested with AND; for
/// example, Nine | Team is 33. Because the enum has no Flags attribute, ToString on such a
/// combination prints the number.
/// </summary>
public enum enumChatFilter
{
    chatFilter_Nine = 1,
    chatFilter_Country = 2,
    chatFilter_School = 4,
    chatFilter_Trade = 8,
    chatFilter_Union = 16,
    chatFilter_Team = 32,
    chatFilter_Family = 64,
    chatFilter_Private = 128,
}
/// <summary>
/// There are sixteen slots, 0 to 15. Left and right hands, rings and bangles are separate values;
/// for example, Equip_ringL is 6 and Equip_ringR is 7.
/// </summary>
public enum enumEquipType
{
    Equip_head = 0,
    Equip_necklace = 1,
    Equip_body = 2,
    Equip_handL = 3,
    Equip_handR = 4,
    Equip_belt = 5,
    Equip_ringL = 6,
    Equip_ringR = 7,
    Equip_bangleL = 8,
    Equip_bangleR = 9,
    Equip_boots = 10,
    Equip_others1 = 11,
    Equip_others2 = 12,
    Equip_others3 = 13,
    Equip_others4 = 14,
    Equip_others5 = 15,
}
/// <summary>
/// None is 0 and the key kinds take 1 to 11, so GameAccelKeyType_Num is 12, counting None.
/// </summary>
public enum enumGameAccelKeyType
{
    GameAccelKeyType_None = 0,
    GameAccelKeyType_Item = 1,
    GameAccelKeyType_Skill = 2,
    GameAccelKeyType_Face = 3,
    GameAccelKeyType_Equipment = 4,
    GameAccelKeyType_OneSuit = 5,
    GameAccelKeyType_AttackMode = 6,
    GameAccelKeyType_SoulChange = 7,
    GameAccelKeyType_SeptGather = 8,
    GameAccelKeyType_NeiGong = 9,
    GameAccelKeyType_JunShenHeTi = 10,
    GameAccelKeyType_JunShenSkill = 11,
    GameAccelKeyType_Num = 12,
}
#endregion
