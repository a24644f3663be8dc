/*
 * Defines client-side shapes for map faces, objects, NPCs, pets, sprites, mirrored characters and
 * players, the byte parameter ids of the data command family, bit-flag helpers and an NPC title
 * colour lookup. Only the player types read themselves from the network. t_UserData.FromMessage
 * pulls fixed-width values from a UMessage in strict order and hands the appearance block to
 * t_MapUserSculpt.FromMessage. t_MapUserData then reads its own state bytes after the base fields.
 * Name and state fields are fixed-size arrays allocated zero-filled at construction.
 */
using ProtoBuf;

using Net;
using Assets.Scripts.Command.evtatra;
using Assets.Scripts.Command;

namespace Assets.Scripts.Command
{
/// <summary>
/// Plain holder with no constructor or reader: numeric fields default to 0 and the name is a
/// 32-byte buffer.
/// </summary>
public class t_MapFaceData
{
	public uint dwMapFaceTempID;																//(uint客户端分配的地图动态表面s_npcX.tgx的临时ID
	public uint dwMapFaceDataID;																//(uint表面ID,这些表面和某些shortcut有关系)
	public uint dwColor;																		//(uint颜色)
	public byte byType;																		//(byte类型)
	public byte [] pstrName = new byte[32];													//(string公告名)
}

/// <summary>
/// Plain holder with no reader. Position is kept as float x and y, while ids and the owner are
/// uints.
/// </summary>
public class t_MapObjectData
{
	public uint dwMapObjectTempID;																//(uint客户端分配的地图动态物件s_object.tgx的临时ID)
	public uint dwObjectID;																	//(uint型号资源编号)
	public float x;																				//(float所在地图格子x坐标)
	public float y;																				//(float所在地图格子y坐标)
	public uint wdNumber;																		//(uint物件的数量，如果是1，显示数量，不然隐藏)
	public ushort wdLevel;																		//(ushort物件可拾取级别依次为1,2,3,4)
	public byte upgrade;																    //(byte物件品质级别1,2,3,4...)
	public byte kind;																			//(byte物件调色板类别go_00-99val)
	public byte important;																		//(byte物件是否重要MAX)
	public uint dwOwner;																		//纪录当前的归属者编号.
	public byte [] pstrName = new byte[32];															//(string物件名)
};

/// <summary>
/// NPC display data with a nested Avatar that holds a model id, seven body values and four
/// position/item pairs. The avatar itself is created with the NPC.
/// </summary>
public class t_NpcData
{
    public class Avatar
    {
        public class PosItem
        {
            public uint pos;
            public uint item;
        }

        public uint modelid;
        /// <summary>
        /// Seven uint slots, all zero until written.
        /// </summary>
        public uint[] body = new uint[7];
        /// <summary>
        /// Four slots are allocated, but each PosItem reference is null until assigned, so
        /// items[i].pos throws NullReferenceException until a PosItem is stored there.
        /// </summary>
        public PosItem[] items = new PosItem[4];
    
    }
	public uint dwMapNpcDataPosition;														//(uint客户端分配的地图动态NPCn.tgx的临时ID
	public uint dwNpcDataID;																//(uint头像id)
	public ushort movespeed;																	//(ushort移动速度)
    public byte country;																		//(byte国家)
    public byte kind;																		    //(byte怪物种类,用来区分颜色)
	public byte byDirect;																		//(byte方向8方向)
	public byte shrinkRate;																	//(byte缩放)
	public uint color1;																			//(uint颜色1)
	public uint color2;																			//(uint颜色2)
	public uint resttime;																		//(uint剩余时间)
	public ushort level;																		//(ushort等级级别2)
	public byte [] septName = new byte[32];							//族名
    /// <summary>
    /// Created eagerly, so avatar.body can be written without a null check. avatar.items still
    /// holds null entries.
    /// </summary>
    public Avatar avatar = new Avatar();
	public uint dwChangeFaceID;															//附加地表状态
	public uint godTime;																		//限时神兵的时间
	public uint moneyguardtype;															//银票镖变化类型1	大掠夺	2小掠夺
};

/// <summary>
/// Adds a count and a ushort state array to the NPC data. state starts empty and num at zero, and
/// nothing here keeps num equal to state.Length.
/// </summary>
public class t_MapNpcDataState : t_NpcData
{
	public byte num;
	public ushort [] state = new ushort[0]/*ushort*/;
	public t_MapNpcDataState ()
	{
		num = 0;
	}
};

/// <summary>
/// Base for t_MapSpriteData. masterName is a 17-byte buffer, shorter than the 32-byte name, so the
/// two cannot be copied into each other byte for byte without truncation.
/// </summary>
public class t_MapPetData
{
	public uint tempID;
	public byte masterType;
	public uint masterID;
	public byte[] name = new byte[32];				       //名称
	public byte[] masterName = new byte[17];		//主人名称
    public byte pet_type;		//宠物类型
    public byte sub_type;       //宠物点拔类型，仅仅地表显示时为零，见PET_GROWTH_STATUS
	public byte shrinkRate;		//缩放比率10 *shrinkRate%
	public t_MapPetData()
	{
	}
};

//角色镜像
public class t_MirrorNpcData
{
	/// <summary>
	/// No constructor or reader. Appearance ids and sex are uints, career is a byte, and title and
	/// mirrorName are separate 32-byte buffers.
	/// </summary>
	public uint tempID;
	public uint dwBodyID;
	public uint dwHairID;
	public uint dwLeftWeaponID;
	public uint dwRightWeaponID;
	public uint dwRideHorseID;
	public uint dwSex;
	public uint dwFace;
	public uint dwHeadColor;
	public uint dwBodyColor;
	public byte byCareer;
	public byte[] strTitle = new byte[32];
	public byte[] mirrorName = new byte[32];
};

/// <summary>
/// Extends the pet fields with sprite data, including five ushort element values. Its kind field
/// belongs to this class only, because t_MapPetData has no kind.
/// </summary>
public class t_MapSpriteData : t_MapPetData //精灵数据
{
	public uint dwID;				       //序号
    public byte flag;		//是否带物品 按位定义见PET_STATUS
    public byte kind;               //精灵种族 
    public ushort growth;          //成长值
    public byte five_state;       // 五行属性
    public uint skillNum;       //技能个数
    public ushort  spiritGold;
    public ushort  spiritWood;
    public ushort  spiritWater;
    public ushort  spiritFire;
    public ushort  spiritEarth;
    public uint needlevel;          //年兽需要等级
};
//地图上显示的角色形象

public class t_MapUserSculpt
{
    public uint dwHorseID;
    public uint fashionID;
    public uint model;
    public uint head;
    public uint weapon;
    public uint body;
    public uint shoulder;
    public uint arm;
    public uint leg;
    public uint mantle;

    /// <summary>
    /// Reads ten 32-bit values in the same order the fields are declared. t_UserData.FromMessage
    /// calls this in the middle of its own reads, so this block's length and order form part of the
    /// player layout, and any change here shifts every field read after it.
    /// </summary>
    public void FromMessage(UMessage message)
    {
        dwHorseID = message.ReadUInt32();
        fashionID = message.ReadUInt32();
        model = message.ReadUInt32();
        head = message.ReadUInt32();
        weapon = message.ReadUInt32();
        body = message.ReadUInt32();
        shoulder = message.ReadUInt32();
        arm = message.ReadUInt32();
        leg = message.ReadUInt32();
        mantle = message.ReadUInt32();
    }
}
//地图上显示的角色数据(普遍使用)
public class t_UserData
{
    /// <summary>
    /// Fields are declared in exactly the order FromMessage reads them, which makes the two easy to
    /// check against each other when either one changes.
    /// </summary>
    public uint dwUserTempID;
    public ushort type;
    public byte career;
    public uint dwUnionID;
    public ushort face;
    public t_MapUserSculpt sculpt = new t_MapUserSculpt();
    public ushort attackspeed;
    public ushort movespeed;
    public uint country;
    public uint dwChangeFaceID;
    public byte level;
    public uint exploit;
    public uint dwHairRGB;
    public uint dwBodyColorCustom;

    public uint goodness;
    public uint dwSeptID;
    public byte[] caption = new byte[32];
    public ushort captionType;
    public uint dwTeamState;
    public uint dwArmyState;
    public ushort presentnum;
    public byte sept_badge;       //宗族徽章
    public byte shrinkRate;		//缩放比率10 *shrinkRate%
    public byte dwCountrywarKillnum;
    public ushort rolestate;
    public byte official_rank;
    public ushort presentRHnum;
    public byte god_weapon;
    public byte pklevel;		//地图上的角色死亡惩罚等级
    public ushort[] star_privilege_point = new ushort[2];
    public byte mass_info;
    public byte godweapon_lv;

    /// <summary>
    /// Consumes one player record from the message as a fixed sequence of byte, 16-bit and 32-bit
    /// reads, with the sculpt block read between face and attackspeed. There are no length prefixes
    /// or tags, so swapping, adding or removing any read shifts every later field. Subclasses
    /// extend the record by reading more after calling this.
    /// </summary>
    public virtual void FromMessage(UMessage message)
    {
        dwUserTempID = message.ReadUInt32();
        type = message.ReadUInt16();
        career = message.ReadByte();
        dwUnionID = message.ReadUInt32();
        face = message.ReadUInt16();
        // The sculpt object already exists from its field initializer, so it is filled in place
        // rather than replaced.
        sculpt.FromMessage(message);

        attackspeed = message.ReadUInt16();
        movespeed = message.ReadUInt16();
        country = message.ReadUInt32();
        dwChangeFaceID = message.ReadUInt32();
        level = message.ReadByte();
        exploit = message.ReadUInt32();
        dwHairRGB = message.ReadUInt32();
        dwBodyColorCustom = message.ReadUInt32();
        goodness = message.ReadUInt32();
        dwSeptID = message.ReadUInt32();
        // ReadBytes is handed the 32-byte caption array allocated by the field initializer, so
        // that array's length, not a count on the wire, is what this call receives.
        message.ReadBytes(caption);
        captionType = message.ReadUInt16();
        dwTeamState = message.ReadUInt32();
        dwArmyState = message.ReadUInt32();
        presentnum = message.ReadUInt16();
        sept_badge = message.ReadByte();
        shrinkRate = message.ReadByte();

        dwCountrywarKillnum = message.ReadByte();
        rolestate = message.ReadUInt16();
        official_rank = message.ReadByte();
        presentRHnum = message.ReadUInt16();
        god_weapon = message.ReadByte();
        pklevel = message.ReadByte();
        // The two-element array is filled index 0 first, then index 1, in wire order.
        star_privilege_point[0] = message.ReadUInt16();
        star_privilege_point[1] = message.ReadUInt16();
        mass_info = message.ReadByte();
        godweapon_lv = message.ReadByte();
    }
}

public class t_MapUserData : t_UserData
{
	/// <summary>
	/// Private 188-byte buffer that only FromMessage fills, so no other class can read it.
	/// </summary>
	private byte [] state = new byte[188];	//角色状态

    /// <summary>
    /// The base fields are read first and the 188 state bytes after them. Reading state before
    /// calling base would take those bytes from the start of the player record instead.
    /// </summary>
    public override void FromMessage(UMessage message)
    {
        base.FromMessage(message);
        message.ReadBytes(state);
    }
};

namespace evtatra
{
    /// <summary>
    /// Adds union, sept and player name buffers. It inherits FromMessage, which does not read these
    /// three arrays.
    /// </summary>
    public class t_MapUserData2 : t_MapUserData
    {
        public byte[] unionName = new byte[32];
        public byte[] septName = new byte[32];
        public byte[] name = new byte[33];
    }
}

/// <summary>
/// Derives directly from t_UserData rather than from t_MapUserData. Its public ushort state array
/// is separate from t_MapUserData's private byte state, and it does not override FromMessage, so
/// state is not filled by a read.
/// </summary>
public class t_MapUserDataState : t_UserData
{
	public byte  num;
	public ushort [] state = new ushort[0]/*ushort*/;//t_stateAndTime
	public t_MapUserDataState ()
	{
		num = 0;
	}
};

/// <summary>
/// Byte parameter ids for the data command family. Declaration order is not numeric order: 255 sits
/// among the 70s, and 172 comes before 168–171. A few limits are mixed in as uint or byte
/// constants.
/// </summary>
public static class GlobalMembersDataUserCmd
{
public const byte RET_DAILY_WARNING_QUEST_USERCMD_PARA=1;
public const byte MAIN_USER_DATA_USERCMD_PARA=2;
public const byte SETHPANDMP_DATA_USERCMD_PARA=3;

public const byte MAPSCREENSIZE_DATA_USERCMD_PARA=28;
public const byte LOADMAPOK_DATA_USERCMD_PARA=29;
public const byte LEVELDEGREE_DATA_USERCMD_PARA=30;
public const byte NPCOCCUPIEDORNOT_PARA = 31;

public const byte STAMP_DATA_USERCMD_PARA = 51;
public const byte STAMP_CHECK_USERCMD_PARA=52;
public const byte MERGE_VERSION_CHECK_USERCMD_PARA = 53;
public const byte REQUEST_MAC_USERCMD_PARA = 54;
public const byte RETURN_MAC_USERCMD_PARA = 55;
public const byte VALIDATE_CODE_USERCMD_PARA = 56;
public const byte USER_BUFFER_PARA =64;
public const byte CLEAR_BUFFER_PARA =65;
public const byte VALIDATECODE_PARA = 66;
public const byte VALIDATECODE_RET_PARA = 67;
public const byte REQUEST_HW_INFO_PARA = 68;
public const byte REQUEST_HEALTHY_GAME_PARA = 69;
public const byte RETURN_HEALTHY_GAME_PARA = 70;
public const byte DISPLAY_HEALTHY_GMAE = 71;
public const byte IDENTIFIER_NAME = 72;
public const byte QUEST_TEMPCAPTION_PARA=73;
public const byte GET_TEMPCAPTION_PARA=74;
public const byte SET_CONSORT_CAPTION_PARA=75;
/// <summary>
/// 255 is the largest value a byte can hold, so no parameter id in this class can be placed above
/// it.
/// </summary>
public const byte ENDOFINITDATA_DATA_USERCMD_PARA=255;
public const byte GET_HW_INFO = 76;

public const byte UPDATE_PHOTO_PARA = 77;//上传图片
public const byte REQUEST_DOWNLOAD_PHOTO_PARA = 78;//请求下载图片
public const byte DOWNLOAD_PHOTO_PARA = 79;//下载图片
public const byte REPORT_BADPHOTO_PARA = 80;//举报不合适图片
public const byte SET_AGE_PHOTOINFO_PARA = 81;// 上传年龄区域信息
public const byte GET_PHOTOINFO_PARA = 82;//获取图片信息
public const byte GIVE_FLOWER_PARA = 83;
public const byte GIVE_EGG_PARA = 84;
public const byte NOTIFY_GIVEME_FLOWER_PARA = 85;
public const byte RESPONSES_GIVEME_FLOWER_PARA = 86;
public const byte REQUEST_MYPHOTOINFO_PARA = 87;
public const byte REQUEST_FLOWERLIST_PARA = 88;
public const byte RETURN_FLOWERLIST_PARA = 89;
public const byte QUEST_UPLOAD_MYPHOTO_PARA=90; //请求上传无头像
public const byte REQ_BOSS_LIST_PARA = 91;      //请求BOSS列表
public const byte RET_BOSS_LIST_PARA = 92;             //返回BOSS列表
public const byte GOTO_BOSS_PARA = 93;             //向GM请求到boss旁
public const byte REQUEST_DOWNLOAD_PHOTO_EX_PARA = 94;//请求下载图片 带版本号
public const byte RESERCH_USER_BY_POPULARITY = 95;	//按魅力查询
public const byte REQUEST_FIND_USER = 96;
public const byte FINISH_FIND_USER = 97;
public const byte HORSE_SOUL_2_EQUIP = 98; 	//坐骑附魂到装备
public const byte SUZERAIN_LIST_USER = 99;	 //国主副官使用，检测国内玩家的信息

public const byte CHARGE_FOR_RENT_STORE = 100;	// 充值缴纳租金（面板默认天数缴纳）
public const byte CLEAR_RENT_STORE = 101;       //清空租赁背包的物品

public const byte RENT_PACK_INFO = 102;         //租赁背包状态 验证是否有效 开启状态下 未缴纳租金是否清空
public const byte REQ_RENT_PACK_OBJ = 103;                //租赁仓库物品列表
public const byte REQ_BLOG_LINK_DATA_USERCMD = 104;//日志链接请求协议
public const byte RET_BLOG_LINK_DATA_USERCMD = 105;  //日志链接返回协议
public const byte SET_BLOG_LINK_DATA_USERCMD = 106;//同步日志链接到数据库协议
public const byte GET_FLOWERLIST_AWARD = 107;               //领取百花谱奖励 1-10 对应值 1-10名 11-20对应11-20名 21 50-60名 60-100名 101对应总榜
public const byte GET_CLEAR_RENTPACK_TIME = 108;        //查看租赁仓位解除时间
public const byte RETURN_CLEAR_RENTPACK_TIME = 109;//返回租赁仓位解除时间
public const byte CANCEL_CLEAR_RENTPACK_TIME = 110;//取消租赁仓位解除  时间消除 时间过后 租赁仓位解封
public const byte GET_NEWBIE_SUIT = 111;        //领取新手套装;
public const byte REQUEST_CHAT_ACCOUNT = 112;    //取得GM聊天室的账户
public const byte FROZEN_CHAT_ACCOUNT = 113;    //冻结聊天室账户
public const byte REQUEST_ADD_NEW_FRIEND = 114; //玩家请求加好友

public const byte QUESTION_ADD_BUDDY_PARA = 115;     //添加好友验证
public const byte ANSWER_ADD_BUDDY_PARA = 116;       //添加好友验证回应
//装备PK

public const byte REQ_TOP_EQUIP_LIST_EQUIP_PK_PARA			= 117;				//请求装备比拼榜单列表
public const byte RET_TOP_EQUIP_LIST_EQUIP_PK_PARA			= 118;				//返回装备比拼榜单
public const byte REQ_EQUIP_PROP_EQUIP_PK_PARA				= 119;				//请求装备
public const byte RET_EQUIP_PROP_EQUIP_PK_PARA				= 120;				//返回装备属性
public const byte TAKE_PART_IN_EQUIP_PK_PARA				= 121;				//参加比拼活动
public const byte EDIT_OATH_EQUIP_PK_PARA					= 122;				//修改参赛宣言
public const byte ECHO_OATH_EQUIP_PK_PARA					= 123;				//宣言中奖告示
public const byte RETURN_FLOWERAWARD_PARA=124;
public const byte REQUEST_FLOWERAWARD_PARA=125;
public const byte REQUEST_FLOWERACTIVE_PARA=126;
public const byte RETURN_FLOWERACTIVE_PARA=127;
//聊斋

public const byte REQ_LIAOZHAI_TASK_PARA = 128;  //请求聊斋任务
public const byte RET_LIAOZHAI_TASK_PARA = 129; //返回聊斋任务
public const byte RET_LIAOZHAI_OBJECT_PARA = 130; //返回任务物品


public const byte NEW_PEOPLE_REWARD_PARA = 131; //新手活动
public const byte GET_NEW_PEOPLE_REWARD  = 132;
public const byte PURPLESPECIL_USERCMD  = 133;     //从服务器获得聊斋活动的信息
public const byte CHECkOFFLINEPOINT=134;
public const byte SENDDOUBLEOFFLINEEXP=135;
public const byte CONVERTOFFLINEEXP=136;


public const byte REQUEST_COMBOBOXMAP_INFO=137;
public const byte RETURN_COMBOBOXMAP_INFO=138;

public const byte SET_USER_FURY_VALUE = 139;

//真情指引
public const byte OPEN_TEAM_GUIDE_USERCMD_PARA		= 140;
public const byte REQUEST_PREVIEW_GIFTBAG_PARA  = 141;		//预览礼包
public const byte RETURN_PREVIEW_GIFTBAG_PARA = 142;
public const byte GET_GIFTBAG_USERCMD_PARA = 143;				//领取礼包

//易筋经
public const byte SET_PRACTICE_USERCMD_PARA		= 144;

//密保
public const byte SET_BIT_MASSSTATE_USERCMD_PARA		= 145;

/// <summary>
/// A uint limit among the byte ids rather than a parameter value.
/// </summary>
public const uint MAX_REQUEST_NAME_NUM=500;
public const byte REQUEST_ROLENAME_USERCMD_PARA= 146;
public const byte RESPONSE_ROLENAME_USERCMD_PARA=147;					//对角色名id的响应
public const byte CLEAR_ALLSTATE_USERCMD_PARA = 148; //清楚所有状态 

//元神装备

public const byte REQUST_CHANGESOUL_USERCMD_PARA = 149;	//转移元神
public const byte RETURN_CHANGESOUL_USERCMD_PARA = 150;	//转移元神
public const byte UPGRADE_SOUL_USERCMD_PARA = 151;				//强化元神
public const byte INIT_SOUL_USERCMD_PARA = 152;				//强化元神
public const byte RETURN_CHANGE_SOUL_USERCMD_PARA = 153;	//广播
public const byte REQ_CAN_CHANGESOUL_USERCMD_PARA = 154;	//请求转移元神
public const byte RETURN_CHANGE_SOUL_EFFECT_USERCMD_PARA = 155;	//返回转移元神效果
public const byte RETURN_BREAK_SOUL_PROCESS_USERCMD_PARA = 156;	//返回失败转移元神效果

public const byte DEPOSIT_ACCOUNT_PARA = 157;		//保存片刻用户昵称
public const byte DEFAULT_BODYID_PARA = 158;		//玩家默认模型
//远古骄子
public const byte NOTIFY_BOSS_RELIVE_PARA=159;

//活跃度
public const uint CHECKOUT_ACTIVIT_MAXNUM=100;
public const byte CHECKOUT_USER_ACTIVITY_PARA  = 160;	//客户端发送告诉服务器可以查帐了命令
public const byte RET_USER_ACTIVITY_PARA  = 161;	//返回帐目记录

//万象天阴
public const byte REQUEST_SET_BIT_MASSSTATE_USERCMD_PARA  = 162;	//请求开启状态


//披风功能
public const byte SEND_CLOAK_DATA_USERCMD_PARA = 163;	//客户端发送告诉服务器可以查帐了命令
public const byte SET_CLOAK_ACTIVITY_USERCMD_PARA = 164;	//披风生效function
//山河一将
public const byte PROMOTEE_STATICS_USERCMD_PARA		= 165;
//贴身侍卫请求好友进度数据
public const byte RANK_FELLOWS_STATICS				= 166;
public const byte REQ_FELLOW_RANK					= 167;	//请求世界进度排名


/// <summary>
/// Declared ahead of 168–171, which appear further down.
/// </summary>
public const byte SET_SKILL_COOLDOWN_USERCMD		= 172;


//门派直通车
public const byte REQ_PROF_RANK_NUM			= 168;
public const byte RET_PROF_RANK_NUM			= 169;
public const byte REQ_PROF_SORT_PLAYER_INFO	= 170;
public const byte PROF_SORT_PLAYER_INFO		= 171;

//惊世一掷
public const byte HUGE_EXP_INFO		= 173;

//武学达人排行榜
public const byte TD_CREDIT_TOPLIST_DATA		= 175;
public const byte SEND_TD_CREDIT_DATA_USER_CMD	= 176;

//勇劫国库
public const byte SPECIAL_OFFICIAL= 174;

//返回角色GM数据
public const byte RET_USER_INFO_GM_PARA= 177;

public const byte SEND_ENHANCE_SOUL_DATA_PARA = 178;
public const byte ENHANCE_SOUL_DATA_PARA = 179;


//关键字频道
public const byte CHANGE_FORBID_WORD_LIST		=		180;

//好友追随进度数据
public const byte REQ_PROF_FELLOW_RANK			= 181;

//请求吉祥高照幸运值
public const byte CHECK_GUARD_LUCKYVALUE_PARA = 182;
public const byte EXCHANGE_GUARD_LUCKYVALUE_PARA = 183;


//新BOSS
public const byte MAX_REQ_KILLNOEWBOSS = 5;
public const byte REQ_NEWBOSS_DATA_PARA = 184;
public const byte RET_NEWBOSS_DATA_PARA = 185;
public const byte NOTIFY_NEWBOSS_DATA_PARA = 186;
public const byte NOTIFY_SALARY_ADDITION_PARA = 187;

//鲜花系统
public const byte REQ_FLOWER_DECLARE_PARA = 188;
public const byte RET_FLOWER_DECLARE_PARA = 189;
public const byte NEED_FLOWER_VOTE_PARA = 190;
public const byte REQ_FLOWER_VOTE_INFO_PARA = 191;
public const byte RET_FLOWER_VOTE_INFO_PARA = 192;
public const byte REFRESH_TODAY_FLOWER_PARA = 193;

//新boss右键  
public const byte REQ_ASK_NEWBOSS_DATA_PARA =194;


public const byte SHOW_NEW_PEOPLE_AWARD_PARA = 195;
public const byte NEED_PEOPLE_AWARD_PARA = 196;


/// <summary>
/// A uint object id, and 5036 is too large for the byte parameter range used by the ids around it.
/// </summary>
public const uint ENABLE_OBJECT_ID = 5036;
public const byte ENABLE_RENTPACK_PARA = 197;

//申请账号保护功能
public const byte REQ_ACCSAFE_INFO				= 198;
public const byte GET_ACCSAFE_AWARD				= 199;
public const byte ACC_SAFE_RIGHT				= 200;

public const byte SPRING_CLOCK_NOTICE				= 201;
public const byte TELL_BIND_IDCARD                  =202   ;//返回玩家接下来的帐号类型请求是否绑身份证


//装备附魂 2012.01.16
public const byte REQ_OPEN_SKYSOULCELL				= 203;//请求开孔
public const byte ANS_OPEN_SKYSOULCELL				= 204;//返回开开孔随机生成的孔位置		  
public const byte NOTIFY_SKYSOUL_TIPS_STATE         =205;//返回装备是否启动2011.01.16.
public const byte REQ_COMPOSE_SKYSOULEQUIP			=206;//请求天魂合成
public const byte REQ_DECOMPOSE_SKYSOULEQUIP		=207;//请求天魂分解
public const byte REQ_REFRESH_SKYSOULEQUIP			=208;//请求天魂重铸 
public const byte NOTIFY_SKYSOUL_GM_STATE           =209;//通知服务器天魂开启或关闭状态=====2012.02.18.增加

//2012.03.23 礼包添加 
public const byte REQ_CLEINT_TYPE                   =210;             //请求客户端类型 服务器收到后进行判断是否是在线激活
public const byte NOTIFY_SKYSOUL_TIPS               =211;             //弹出新手指引提示信息
public const byte NOTIFY_FIRST5_SAMEWHITEEQUIP      =212;             //提示获得5件同名的白色装备

//GM命令传送数据用的命令
public const byte GM_DATA_PARA=213;		 //GM命令专用
/// <summary>
/// A uint size placed among the byte ids.
/// </summary>
public const uint GMDATA_SIZE = 4096;

//打开宝箱界面
public const byte RET_SHOW_LUCKY_BAG_PICTURE = 214;   //通知客户端打开福袋图片展示界面
public const byte REQ_PREVIEW_LUCKY_BAG = 215;        //请求预览福袋
public const byte REQ_GET_LUCKY_BAG = 216;            //领取福袋

//宝箱功能
public const byte OPEN_TREASCHEST_SHOW_INTERFACE = 217;  //打开宝箱显示界面
public const byte RETURN_OBTAIN_SHOVEL_INTERFACE_INFO = 218;               //返回领取铲子界面
public const byte REQ_OBTAIN_SHOVEL = 219;  // 请求领取铲子

//远古骄子活动所需数据
public const byte COUNTRY_OFFICAL_CONSUME_TREASURE = 220;//角色官职类型是否可用探宝铃

//坦宝库
public const byte CHANGE_TANBAOLIN_USE = 221;//探宝铃变化
public const byte DISPALY_TREASURE_CHEST_BUTTON = 222;//显示宝箱按钮

public const byte JUNDUN_OPEN_CLOSE_SET		=	223;//官职界面按钮开启从服务器获取

public const byte JUDUNPOINT_QRY_AND_GETGIFT	=	224;

public const byte ACCOUNT_SAFE_MONTH_NOTICE=225;
public const byte GET_ACCOUNT_SAFE_MONTH_GIFT=226;

//冲级礼包
public const byte TOPLEVEL_GIFT_GETTIMES=227;////冲级礼包领取次数
public const byte NOTIFY_NEWBOSS_RIGHT_BTN_PARA = 228; //新BOSS右键移动


//鲜花榜7
public const byte FLOWERSORT_COLOR7_RIGHTBTN_PARA=229;//右键打开鲜花榜
public const byte FLOWERSORT_COLOR7_REQSORTLIST_PARA=230;//请求鲜花榜7列表
public const byte FLOWERSORT_COLOR7_RetSortList_PARA=231;//回复请求鲜花榜7列表
public const byte FLOWERSORT_COLOR7_GotList_PARA=232;//激活领取鲜花榜7奖励
public const byte FLOWERSORT_COLOR7_AwardInfo_PARA=233;//鲜花榜7奖励信息

public const byte UPGRADE_WEAPON_SKILL_BOOK_PARA = 234;  // 武技升级

public const byte SET_USER_IF_POINTS_PARA = 235;  // 设置时装幻型积分

//是否设置状态
public static bool isset_state(string state, int teststate)
{
    // Bit n is stored in element n / 8 at position n % 8. For teststate 10, that is element 1 with
    // mask 1 << 2 = 4, and the result is true when that bit is set. The input is a string, so each
    // element tested is a char. A teststate of 8 × length or more throws IndexOutOfRangeException.
    return ((state[teststate / 8] & (byte)(0xFF & (1 << (teststate % 8)))) != 0);
}
//触发标记
public static void set_state(byte[] state, int teststate)
{
    // ORs the mask into the element, leaving the other seven bits unchanged. For teststate 10,
    // state[1] |= 4. Setting a bit that is already set changes nothing.
    state[teststate / 8] |= (byte)(0xFF & (1 << (teststate % 8)));
}
//清除标记
public static void clear_state(byte[] state, int teststate)
{
    // For teststate 10, ~(1 << 2) masked with 0xFF gives 251, and state[1] &= 251 clears only bit
    // 2. The 0xFF mask keeps the inverted value inside one byte before the cast.
    state[teststate / 8] &= (byte)(0xFF & ~(1 << (teststate % 8)));
}

/// <summary>
/// Casts the byte to NpcTitleColor and returns a fixed int for each of the five listed colours.
/// Each kind maps to exactly one value, and no arithmetic is done on the input.
/// </summary>
public static int NPC_COLOR_KIND2VALUE(byte kind)
{
    switch ((NpcTitleColor)kind)
    {
        case NpcTitleColor.NPC_TITLE_WHITE:
            return -1;
        case NpcTitleColor.NPC_TITLE_BLUE:
            return -5579526;
        case NpcTitleColor.NPC_TITLE_YELLOW:
            return -329046;
        case NpcTitleColor.NPC_TITLE_GREEN:
            return -5571926;
        case NpcTitleColor.NPC_TITLE_PURPLE:
            return -2315526;
        // Any byte not named above returns the same value as NPC_TITLE_WHITE, so unknown kinds
        // never throw.
        default:
            return -1;
    }
}
}
}
