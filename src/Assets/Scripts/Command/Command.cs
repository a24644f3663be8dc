/*
 * Defines the client's data-command messages. Every class derived from stDataUserCmd inherits a
 * constructor that sets byCmd to DATA_USERCMD, and then its own constructor sets byParam to a
 * subcommand constant, so that pair names the message type. Fields carry the payload: fixed-size
 * byte buffers for names and text, and count fields next to arrays that start empty. Only two
 * commands here override FromMessage. stMainUserDataUserCmd reads the base header and a dataType
 * byte, then hands off to t_MainUserData.FromMessage for the whole stats block.
 * stMergeVersionCheckUserCmd reads one uint after the header. The reads carry no tags, so their
 * order is the wire layout.
 */
using System;
using Net;
using UnityEngine;

namespace Assets.Scripts.Command
{
	// 用户数据
	public class t_MainUserData
	{
		/// <summary>
		/// First value FromMessage reads. The fields of this class are declared in the same order
		/// FromMessage reads them, so keep the two lists in step when adding or moving a field.
		/// </summary>
		public uint							dwUserTempID;
		/// <summary>
		/// level is a ushort and is read with ReadUInt16, while round next to it is a uint read
		/// with ReadUInt32. Each read must match its field's type or every later field is
		/// misaligned.
		/// </summary>
		public ushort						level;
		public uint							round;				// 转数
															// 下面五个是基本属性
		public uint							hp;				// 当前气血
		/// <summary>
		/// Nothing here checks that hp stays at or below maxhp. Each current/max pair in this class
		/// is stored exactly as received.
		/// </summary>
		public uint							maxhp;			// 最大气血
		public uint							resumehp;		// 当前气血自动回复频率(武侠在其他界面显示)
		public uint							mp;				// 当前内力
		public uint							maxmp;			// 最大内力
		public uint							resumemp;		// 当前内力自动回复频率(武侠在其他界面显示)
		public uint							sp;				// 当前体力
		public uint							maxsp;			// 最大体力
		public uint							resumesp;		// 当前体力自动回复频率(武侠在其他界面显示)
															// 下面是战斗属性 
		public uint							pdamage;		// 物理攻击
		public uint							maxpdamage;		// 最大物理攻击
		public uint							mdamage;		// 魔法攻击
		public uint							maxmdamage;		// 最大魔法攻击
		public uint							pdefence;		// 物理防御
		public uint							mdefence;		// 魔法防御
		/// <summary>
		/// exp and nextexp are 64-bit and are read with ReadUInt64, unlike the 32-bit stat fields
		/// before them.
		/// </summary>
		public ulong						exp;			// 当前经验
		public ulong						nextexp;		// 下一级经验
		/// <summary>
		/// attackrating, attackdodge and bang are ushort and use ReadUInt16. ignore after them goes
		/// back to a 32-bit read.
		/// </summary>
		public ushort						attackrating;	// 命中等级
		public ushort						attackdodge;	// 闪避等级
		public ushort						bang;			// 暴击等级
		public uint							ignore;			// 无视防御
															// 下面是武侠属性
		public uint							inforce;		// 体内真气
		public uint							maxinforce;		// 体内真气上限
		public uint							force;			// 外功修为
		public uint							maxforce;		// 外功修为上限
															// 五行攻击
		public uint							fire;			// 火
		public uint							wind;			// 风
		public uint							thunder;		// 雷
															// 人物属性点
		public ushort						lucky;			// 福缘
		public ushort						charm;			// 魅力
															// 可分配的技能点
		public ushort						skillPoint;		// 技能点
		public ushort						exSkillPoint;	// 额外技能点
															// 后天四项属性
		public ushort						points;			// 后天属性剩余点数
															// 种族
		public uint							country;		// 种族
															// pk模式
		public ushort						pkmode;			// pk模式
															// 下面都是标准值属性（在数值系统里属于使用时需要算上五行的值）
		public uint							stdpdamage;		// 纯物理攻击
		public uint							stdmdamage;		// 纯魔法攻击
		public uint							stdpdefence;	// 纯物理防御
		public uint							stdmdefence;	// 纯魔法防御
		/// <summary>
		/// stdbang is a ushort like bang, while the four std damage and defence values before it
		/// are uint.
		/// </summary>
		public ushort						stdbang;		// 纯暴击等级
		public ushort						wdTire;			// 疲劳值
		public uint							fivetype;		// 五行
		public uint							fivepoint;		// 五行点数
		public uint							honor;			// 当前荣誉值
		public uint							maxhonor;		// 最大荣誉值
		public uint							gold;			// 仓库的钱
		public uint							ticket;			// 点卷数
		/// <summary>
		/// Kept as a raw uint. No bit of it is interpreted anywhere in this file.
		/// </summary>
		public uint							bitmask;		// 特权标志
		public ulong						salary;			// 俸禄数
		public uint							bind_money;		// 绑银
		public uint							travel_time;	// 游历时间
		public uint							furyValue;		// 怒气值
		public ushort						currentSoulID;	// 宝宝
		public ulong						deposit;		// 礼金
		public ulong						deposit_salary;	// 每月礼金的收益
		public uint							grace;			// 恩泽
		public uint							master_point;	// 师徒积分
		public uint							septwar_score;	// 氏族战功
		public ulong						moneycard;		// 钱庄
		/// <summary>
		/// qinglongdan_num and baihudan_num are the only single-byte fields in the block, and they
		/// match the two ReadByte calls in FromMessage.
		/// </summary>
		public byte							qinglongdan_num;// 青龙丹数
		public byte							baihudan_num;	// 白虎丹数
		public uint							zhenqi;			// 凝神丹修炼进度
		/// <summary>
		/// Last field, and the only ulong after moneycard. FromMessage leaves the message
		/// positioned just past it.
		/// </summary>
		public ulong						blooddiamond;	// 血钻

		/// <summary>
		/// Reads all 66 fields exactly once, in declaration order, from the message's current
		/// position, and overwrites this instance in place. It reads no length and checks no
		/// remaining size, so the caller must already have consumed the header
		/// (stMainUserDataUserCmd reads the header and a dataType byte first). Inserting, removing
		/// or reordering one read shifts every later field.
		/// </summary>
		public void FromMessage(UMessage message)
		{
			// The first read assumes the message sits at the start of the stats block. Nothing
			// here rewinds or seeks.
			dwUserTempID	= message.ReadUInt32();
			level		    = message.ReadUInt16();
			round		    = message.ReadUInt32();
			hp				= message.ReadUInt32();
			maxhp			= message.ReadUInt32();
			resumehp		= message.ReadUInt32();
			mp				= message.ReadUInt32();
			maxmp			= message.ReadUInt32();
			resumemp		= message.ReadUInt32();
			sp				= message.ReadUInt32();
			maxsp			= message.ReadUInt32();
			resumesp		= message.ReadUInt32();
			pdamage			= message.ReadUInt32();
			maxpdamage		= message.ReadUInt32();
			mdamage			= message.ReadUInt32();
			maxmdamage		= message.ReadUInt32();
			pdefence		= message.ReadUInt32();
			mdefence		= message.ReadUInt32();
			// 64-bit reads, matching the ulong type of exp and nextexp.
			exp				= message.ReadUInt64();
			nextexp			= message.ReadUInt64();
			attackrating	= message.ReadUInt16();
			attackdodge	    = message.ReadUInt16();
			bang			= message.ReadUInt16();
			ignore			= message.ReadUInt32();
			inforce			= message.ReadUInt32();
			maxinforce		= message.ReadUInt32();
			force			= message.ReadUInt32();
			maxforce		= message.ReadUInt32();;
			fire			= message.ReadUInt32();
			wind			= message.ReadUInt32();
			thunder			= message.ReadUInt32();
			// Five ushort reads in a row (lucky, charm, skillPoint, exSkillPoint, points). country
			// after them is a uint.
			lucky			= message.ReadUInt16();
			charm			= message.ReadUInt16();
			skillPoint		= message.ReadUInt16();
			exSkillPoint	= message.ReadUInt16();
			points			= message.ReadUInt16();
			country			= message.ReadUInt32();
			// pkmode is a ushort squeezed between the uint country and the uint std values.
			pkmode			= message.ReadUInt16();
			stdpdamage		= message.ReadUInt32();
			stdmdamage		= message.ReadUInt32();
			stdpdefence		= message.ReadUInt32();
			stdmdefence		= message.ReadUInt32();
			stdbang			= message.ReadUInt16();
			wdTire			= message.ReadUInt16();
			fivetype		= message.ReadUInt32();
			fivepoint		= message.ReadUInt32();
			honor			= message.ReadUInt32();
			maxhonor		= message.ReadUInt32();
			gold			= message.ReadUInt32();
			ticket			= message.ReadUInt32();
			bitmask			= message.ReadUInt32();
			salary			= message.ReadUInt64();
			bind_money		= message.ReadUInt32();
			travel_time		= message.ReadUInt32();
			furyValue		= message.ReadUInt32();
			// currentSoulID is a ushort between 32-bit furyValue and 64-bit deposit, so the widths
			// change twice here.
			currentSoulID	= message.ReadUInt16();
			deposit		    = message.ReadUInt64();
			deposit_salary	= message.ReadUInt64();
			grace			= message.ReadUInt32();
			master_point	= message.ReadUInt32();
			septwar_score	= message.ReadUInt32();
			moneycard		= message.ReadUInt64();
			// The two ReadByte calls. Turning either field into a wider type without changing its
			// read would shift zhenqi and blooddiamond.
			qinglongdan_num	= message.ReadByte();
			baihudan_num	= message.ReadByte();
			zhenqi			= message.ReadUInt32();
			// Last field of the block.
			blooddiamond	= message.ReadUInt64();
		}

		/// <summary>
		/// Five ushort values with no read method in this file. The class is nested in
		/// t_MainUserData but is not a field of it, so FromMessage never fills it.
		/// </summary>
		public class UserProperty
		{
			public ushort wdCon;
			public ushort wdStr;
			public ushort wdDex;
			public ushort wdInt;
			public ushort wdMen;

		}

		/// <summary>
		/// Has the same five fields as UserProperty, but the two are separate types. Moving values
		/// between them means copying each field.
		/// </summary>
		public class UserStdProperty
		{
			public ushort wdCon;		//体力
			public ushort wdStr;		//力量
			public ushort wdDex;		//敏捷
			public ushort wdInt;		//智力
			public ushort wdMen;		//精神
		}
		
	}

	// 带数据的玩家指令
	#region 带数据的玩家指令 tagDataUserCmd
	public class stDataUserCmd : stNullUserCmd
	{
		/// <summary>
		/// Runs before the body of every derived constructor, so byCmd is already DATA_USERCMD when
		/// byParam is set. Derived constructors that leave out ': base()' still call this
		/// parameterless constructor implicitly.
		/// </summary>
		public stDataUserCmd()
			: base()
		{
			byCmd = GlobalMembersCommand.DATA_USERCMD;
		}	
	};
	#endregion

	// 日常检查列表指令
	#region 日常检查列表指令
	public class stRetDailyWarningQuestUserCmd : stDataUserCmd
	{
		/// <summary>
		/// Uses the 0/1 meaning in its own comment. The constructor starts it at 0.
		/// </summary>
		public byte				flag;	// 0:成功, 1:失败
		public byte				countryGuard;	// 国土防卫战是否开启
		public byte				countrySpy;	// 打探公示是否开启
		/// <summary>
		/// Paired with list, which starts as an empty array. The constructor sets count to 0 to
		/// match, and nothing here resizes list when count changes.
		/// </summary>
		public ushort			count;
		public quests[]			list = new quests[0];

		/// <summary>
		/// Sets only byParam and zeroes the scalar fields. list keeps its empty array.
		/// </summary>
		public stRetDailyWarningQuestUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.RET_DAILY_WARNING_QUEST_USERCMD_PARA;
			count	= 0;
			flag = 0;
			countryGuard = 0;
			countrySpy = 0;
		}
		public class quests
		{
			public uint				id;
			public ushort			finishNum;
			public ushort			totalNum;
			/// <summary>
			/// Fixed 32-byte buffer allocated per quest entry, whatever the text length.
			/// </summary>
			public byte[]			varName = new byte[32];
			public byte				questType;
			public bool				isQuestState;	// 任务状态
			public bool				isActiveDay;	// 任务激活条件
			/// <summary>
			/// Eight slots, each null until assigned, because creating an array of a class type
			/// allocates no elements.
			/// </summary>
			public stTime[]			times = new stTime[8];
			
			public class stTime
			{
				public byte			startHour;
				public byte			startMin;
				public byte			endHour;
				public byte			endMin;
			}
		}
	}
	#endregion

	// 主角自身数据指令
	#region 主角自身数据指令
	public class stMainUserDataUserCmd : stDataUserCmd
	{
		/// <summary>
		/// Read before data and set to 0 by the constructor until FromMessage runs.
		/// </summary>
		public byte			dataType;
		/// <summary>
		/// Created once with the command and refilled in place by each FromMessage call, so
		/// anything holding this reference sees later updates.
		/// </summary>
		public t_MainUserData	data = new t_MainUserData();
		
		/// <summary>
		/// Leaves data as the freshly allocated, all-zero t_MainUserData until a message is parsed.
		/// </summary>
		public stMainUserDataUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.MAIN_USER_DATA_USERCMD_PARA;
			dataType = 0;
		}
		/// <summary>
		/// The header comes first, then dataType, then the whole stats block, in field order.
		/// </summary>
		public override void FromMessage(UMessage message)
		{
			// Must come first: the header sits ahead of dataType in the stream, and reading it
			// later would misplace every field.
			base.FromMessage(message);
			dataType = message.ReadByte();
			// Hands the same message on, so t_MainUserData picks up right after the dataType byte.
			data.FromMessage(message);
		}
	};
	#endregion

	#region 玩家血和魔法设置指令
	public class stSetHPAndMPDataUserCmd : stDataUserCmd
	{
		public uint dwHP;
		public uint dwMP;
		public byte type;	// type==0为设置HP, type==1为设置MP，type==2为设置SP

		/// <summary>
		/// dwHP and dwMP are not set here and stay at the C# default of 0.
		/// </summary>
		public stSetHPAndMPDataUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.SETHPANDMP_DATA_USERCMD_PARA;
			type = 0;
		}
	}
	#endregion

	#region 地图屏幕大小数据
	public class stMapScreenSizeDataUserCmd : stDataUserCmd
	{
		public uint width;
		public uint height;
		public uint mapid;
		public uint setting;
		public uint rgb;
		/// <summary>
		/// The two role coordinates are signed int, while width, height, mapid, setting and rgb are
		/// uint.
		/// </summary>
		public int mainRoleX;
		public int mainRoleY;
		/// <summary>
		/// Six fixed 32-byte name buffers, one per map string, each allocated at full size.
		/// </summary>
		public byte[] pstrMapName = new byte[32];
		public byte[] pstrFilename = new byte[32];
		public byte[] pstrGroupName = new byte[32];
		public byte[] pstrCountryName = new byte[32];
		public byte[] pstrCityName = new byte[32];
		public byte[] pstrRealMapName = new byte[32];
		/// <summary>
		/// A short count paired with npc_list, which starts empty. The constructor sets npc_count
		/// to 0 to match.
		/// </summary>
		public short npc_count;
		public byte call_user;
		public NpcInfo[] npc_list = new NpcInfo[0];

		public class NpcInfo
		{
			public uint id;
			public uint x;
			public uint y;
		}

		/// <summary>
		/// Zeroes every scalar. The six name buffers stay all zero from their allocation.
		/// </summary>
		public stMapScreenSizeDataUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.MAPSCREENSIZE_DATA_USERCMD_PARA;
			width = 0;
			height = 0;
			mapid = 0;
			setting = 0;
			rgb = 0;
			mainRoleX = 0;
			mainRoleY = 0;
			npc_count = 0;
			call_user = 0;
		}
	};
	#endregion

		#region 载入地图完成数据
	/// <summary>
	/// No payload fields. The byCmd/byParam pair is the whole message.
	/// </summary>
	public class stLoadMapOKDataUserCmd : stDataUserCmd
	{
		public stLoadMapOKDataUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.LOADMAPOK_DATA_USERCMD_PARA;
		}
	};
	#endregion

	/// <summary>
	/// Sits outside any region. degree is not set in the constructor and stays 0.
	/// </summary>
	public class stLevelDegreeDataUserCmd : stDataUserCmd
	{
		public ushort degree;
		
		public stLevelDegreeDataUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.LEVELDEGREE_DATA_USERCMD_PARA;
		}
	};
	
	#region NPC占领与否数据
	public class stNpcOccupiedORNotDataUserCmd : stDataUserCmd
	{
		public byte cross;
		public stNpcOccupiedORNotDataUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.NPCOCCUPIEDORNOT_PARA;
			// Defaults to 1, not 0, unlike most flags in this file.
			cross = 1;
		}
	}
	#endregion

	#region 作弊事件特征 t_CheatSign
	/// <summary>
	/// Plain data holder, not a command: it does not derive from stDataUserCmd and has no byCmd or
	/// byParam.
	/// </summary>
	public class stCheatSign
	{
		public uint dwID;
		public uint dwOffset;
		/// <summary>
		/// Separate from code.Length, which is fixed at SkillDefine.MAX_CHEATCODE_LENGTH. Nothing
		/// here ties the two together.
		/// </summary>
		public uint dSizeOfCode;
		public byte[] code = new byte[SkillDefine.MAX_CHEATCODE_LENGTH];
	}
	#endregion

	#region 数据指令 用户印章数据
	public class stStampDataUserCmd : stDataUserCmd
	{
		public uint		dwID;
		public uint		dwOffset;
		/// <summary>
		/// A byte, so it can describe at most 255 bytes of bin, which starts empty.
		/// </summary>
		public byte	size;
		public byte[] bin = new byte[0];

		public stStampDataUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.STAMP_DATA_USERCMD_PARA;

			// Chained assignment: both dwID and dwOffset end up 0.
			dwID = dwOffset = 0;
			size = 0;
		}
	}
	#endregion

	#region 数据指令 用户印章检测
	public class stStampCheckUserCmd : stDataUserCmd
	{
		public uint		flag;	// 1表示印章有错，需要关闭客户端

		public stStampCheckUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.STAMP_CHECK_USERCMD_PARA;
			flag = 0;
		}
	}
	#endregion

	#region 数据指令 合区后重开检测
	public class stMergeVersionCheckUserCmd : stDataUserCmd
	{
		public uint		dwMergeVersion;

		public stMergeVersionCheckUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.MERGE_VERSION_CHECK_USERCMD_PARA;
			dwMergeVersion = 0;
		}
		/// <summary>
		/// Overrides the base read to add one field after the header.
		/// </summary>
		public override void FromMessage(UMessage message)
		{
			base.FromMessage(message);
			// Read after the header. Anything after this uint in the message is left unread.
			dwMergeVersion = message.ReadUInt32();
		}
	}
	#endregion

	#region 数据指令 申请MAC地址用于翻牌抽奖活动
	public class stRequestMacUserCmd : stDataUserCmd
	{
		public uint accid;
		/// <summary>
		/// One byte longer than MAX_ACCNAMESIZE.
		/// </summary>
		public byte[] account = new byte[DefineConstantsCommand.MAX_ACCNAMESIZE+1];
		
		public stRequestMacUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.REQUEST_MAC_USERCMD_PARA;
			accid = 0;
		}
	}
	#endregion

	#region 数据指令 返回MAC地址用于翻牌抽奖活动
	public class stReturnMacUserCmd : stDataUserCmd
	{	// 返回mac地址+注册时间
		public byte[] mac_addr = new byte[32];

		public stReturnMacUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.RETURN_MAC_USERCMD_PARA;
		}
	}
	#endregion

	#region 数据指令 验证码
	public class stValidateCodeUserCmd : stDataUserCmd
	{
		/// <summary>
		/// 17 bytes: 16 plus one extra. This is a different size from the CODE_SIZE buffer in
		/// stValidateCodeDataUserCmd.
		/// </summary>
		public byte[] code = new byte[16 + 1];		///< 计算得到的验证码

		public stValidateCodeUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.VALIDATE_CODE_USERCMD_PARA;
		}
	}
	#endregion

	#region 数据指令 回城状态
	public class stUserBufferDataUserCmd : stDataUserCmd
	{
		/// <summary>
		/// A byte count, so at most 255 entries. list starts empty.
		/// </summary>
		public byte count;
		public StateLastTime[] list = new StateLastTime[0];
		public stUserBufferDataUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.USER_BUFFER_PARA;
		}
		public class StateLastTime
		{
			public uint state;
			public uint lastTime;
		}
	}
	#endregion

	#region 数据指令 清除状态信息
	public class stClearBufferDataUserCmd : stDataUserCmd
	{
		public uint state;

		public stClearBufferDataUserCmd()
			: base()
		{
			// Written with an explicit ': base()', which gives the same result as the implicit
			// call elsewhere.
			byParam = GlobalMembersDataUserCmd.CLEAR_BUFFER_PARA;
			state = 0;
		}
	};
	#endregion

	#region 请求验证码
	public class stValidateCodeDataUserCmd : stDataUserCmd
	{
		/// <summary>
		/// Sized by CharDefine.CODE_SIZE, not by the 17-byte length used in stValidateCodeUserCmd.
		/// </summary>
		public byte[] code = new byte[CharDefine.CODE_SIZE];

		public stValidateCodeDataUserCmd() : base()
		{
			byParam = GlobalMembersDataUserCmd.VALIDATECODE_PARA;
		}
	}
	#endregion

	#region 返回验证结果
	public class stRetValidateCodeDataUserCmd : stDataUserCmd
	{
		public bool okay;

		public stRetValidateCodeDataUserCmd() : base()
		{
			byParam = GlobalMembersDataUserCmd.VALIDATECODE_RET_PARA;
			// Defaults to true, so an instance that is never filled reads as a pass.
			okay = true;
		}
	}
	#endregion

	#region 请求硬件ID
	public class stReqHWInfoDataUserCmd : stDataUserCmd
	{
		/// <summary>
		/// Three separate 64-bit values, all zeroed by the constructor.
		/// </summary>
		public ulong qwHW;
		public ulong qwHW1;
		public ulong qwHW2;

		public stReqHWInfoDataUserCmd() : base()
		{
			byParam = GlobalMembersDataUserCmd.REQUEST_HW_INFO_PARA;
			qwHW = 0;
			qwHW1 = 0;
			qwHW2 = 0;
		}
	}
	#endregion

	#region 强制健康游戏
	/// <summary>
	/// No payload fields.
	/// </summary>
	public class stRequestHealthyGameUserCmd : stDataUserCmd
	{
		public stRequestHealthyGameUserCmd() : base()
		{
			byParam = GlobalMembersDataUserCmd.REQUEST_HEALTHY_GAME_PARA;
		}
	}
	#endregion

	#region 返回健康游戏用户时间
	public class stReturnHealthyGameUserCmd : stDataUserCmd
	{
		/// <summary>
		/// A byte, while the three fields after it are signed int.
		/// </summary>
		public byte type;					///< 实名认证0   不完整认证1   已完整认证2  
		public int	accType;				///< 账号类型1、老玩家（0小时！3小时）2、实名验证（3小时！5小时）3、未验证（1小时！3小时)
		public int	dwOnlineTime;			///< 当日累计在线时间
		public int	dwOfflineTime;			///< 当日从下线开始的累计时间，隔日重算

		public stReturnHealthyGameUserCmd() : base()
		{
			byParam = GlobalMembersDataUserCmd.RETURN_HEALTHY_GAME_PARA;
		}
	}
	#endregion

	#region 显示健康游戏倒计时
	public class stDisplayHealthyGameUserCmd : stDataUserCmd
	{
		public byte type;	///<type   0小时强制下线提示；   1离强制下线还剩1小时提示；   2离强制下线还剩10分钟提示；

		/// <summary>
		/// The unusual spacing before base() has no effect. type starts at 0.
		/// </summary>
		public stDisplayHealthyGameUserCmd(): base()
		{
			byParam = GlobalMembersDataUserCmd.DISPLAY_HEALTHY_GMAE;
			type = 0;
		}
	}
	#endregion

	#region 用户设置身份和昵称
	public class stIdentifierAndNameUserCmd : stDataUserCmd
	{
		/// <summary>
		/// Four buffers of different sizes: identifier and name are one byte longer than their
		/// constants, while email and numpasswd are a fixed 32 bytes.
		/// </summary>
		public byte[] identifier = new byte[CharDefine.MAX_IDENTIFIERSIZE + 1];		///< 身份证明
		public byte[] name = new byte[DefineConstantsCommand.MAX_NAMESIZE + 1];					///< 用户昵称
		public byte[] email = new byte[32];											///< 用户EMAIL密保
		public byte[] numpasswd = new byte[32];										///< 用户二级密码
		
		public stIdentifierAndNameUserCmd() : base()
		{
			byParam = GlobalMembersDataUserCmd.IDENTIFIER_NAME;
		}
	}
	#endregion

	// 获取临时称谓
	#region 获取临时称谓
	public class stQuestTempCaptionUserCmd : stDataUserCmd
	{
		public stQuestTempCaptionUserCmd() : base()
		{
			byParam = GlobalMembersDataUserCmd.QUEST_TEMPCAPTION_PARA;
		}
	}
	#endregion

	#region 给称谓
	public class stGetTempCaptionUserCmd : stDataUserCmd
	{
		public ushort		useCaption;					// 1:用,0:不用
		/// <summary>
		/// Paired with caption, which starts as an empty array. The constructor sets captionNum to
		/// 0 to match.
		/// </summary>
		public ushort		captionNum;					// 称谓个数
		public Caption[]	caption = new Caption[0];	// 称谓

		//伙伴称谓
		public class Caption
		{
			public ushort						captionType;			// 称谓类型,1:配偶,2:师徒等
			/// <summary>
			/// One byte longer than MAX_NAMESIZE, like most name buffers in this file.
			/// </summary>
			public byte[]						captionName = new byte[DefineConstantsCommand.MAX_NAMESIZE+1];	// 称谓名，如配偶的名字等
		}
		
		public stGetTempCaptionUserCmd() : base()
		{
			byParam = GlobalMembersDataUserCmd.GET_TEMPCAPTION_PARA;
			
			// Defaults to 1, not 0.
			useCaption = 1;
			captionNum = 0;
		}
	}
	#endregion

	#region 称谓
	public class stSetConsortCaption : stDataUserCmd
	{
		public ushort useCaption;
		/// <summary>
		/// The only constructor, so every instance must be built with an explicit useCaption value.
		/// </summary>
		public stSetConsortCaption(ushort use) : base()
		{
			byParam = GlobalMembersDataUserCmd.SET_CONSORT_CAPTION_PARA;
			useCaption = use;
		}
	}
	#endregion

	#region 数据指令  所有数据发送完毕
	/// <summary>
	/// No payload fields.
	/// </summary>
	public class stEndOfInitDataDataUserCmd : stDataUserCmd
	{
		public stEndOfInitDataDataUserCmd() : base()
		{
			byParam = GlobalMembersDataUserCmd.ENDOFINITDATA_DATA_USERCMD_PARA;
		}
	}
	#endregion

	#region 数据指令  获取硬件信息
	/// <summary>
	/// No payload fields.
	/// </summary>
	public class stGetHardWareInfo : stDataUserCmd
	{
		public stGetHardWareInfo() : base()
		{
			byParam = GlobalMembersDataUserCmd.GET_HW_INFO;
		}
	}
	#endregion

	//--------------------更新头像-----------------------
	#region 数据指令 搜索用户数据
	public class stSearchUserData
	{
		/// <summary>
		/// Plain data, not a command. It has no byCmd or byParam.
		/// </summary>
		public byte							sex;
		public byte							age;
		public uint							charm;
		public byte							photo;
		public ushort						province;
		public ushort						city;
		public uint							userid;
		/// <summary>
		/// Paired with context, which starts empty and is not resized here.
		/// </summary>
		public uint							size;
		/// <summary>
		/// Exactly MAX_NAMESIZE bytes, with no extra byte, unlike most name buffers in this file.
		/// </summary>
		public byte[]						name = new byte[DefineConstantsCommand.MAX_NAMESIZE];
		public byte[]						context = new byte[0];
		public stSearchUserData()
		{
		}
	};
	#endregion

	public class stUpdatePhotoUserCmd : stDataUserCmd
	{
		/// <summary>
		/// Fixed at CharDefine.PHOTO_SIZE, allocated in full on construction.
		/// </summary>
		public byte[]						photoData = new byte[CharDefine.PHOTO_SIZE];
		public stUpdatePhotoUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.UPDATE_PHOTO_PARA;
		}
	};


	public class stRequestDownLoadPhotoUserCmd : stDataUserCmd
	{
		/// <summary>
		/// lastTime and flag are left at the C# default of 0 by this constructor.
		/// </summary>
		public ulong						lastTime;
		public byte							flag;
		public byte[] 						name = new byte[DefineConstantsCommand.MAX_NAMESIZE+1];
		public stRequestDownLoadPhotoUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.REQUEST_DOWNLOAD_PHOTO_PARA;
		}
	};
	
	/// <summary>
	/// Starts with the same three fields as stRequestDownLoadPhotoUserCmd and adds a PHOTO_SIZE
	/// buffer.
	/// </summary>
	public class stDownLoadPhotoUserCmd : stDataUserCmd
	{
		public ulong lastTime;
		public byte flag;
		public byte[] name = new byte[DefineConstantsCommand.MAX_NAMESIZE + 1];
		public byte[] photoData = new byte[CharDefine.PHOTO_SIZE];

		public stDownLoadPhotoUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.DOWNLOAD_PHOTO_PARA;

			lastTime = 0;
			flag = 0;
		}
	};
	//----------------------头像检举---------------------------
	public class stReportBadPhotoUserCmd : stDataUserCmd
	{
		/// <summary>
		/// Name buffer one byte longer than MAX_NAMESIZE.
		/// </summary>
		public byte[] targetName = new byte[DefineConstantsCommand.MAX_NAMESIZE + 1];

		public stReportBadPhotoUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.REPORT_BADPHOTO_PARA;
		}
	}
	//---------------------个人魅力和设置宣言--------------------------
	public class stSetAgePhotoInfoUserCmd : stDataUserCmd
	{
		public byte age;

		public stSetAgePhotoInfoUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.SET_AGE_PHOTOINFO_PARA;
			age = 0;
		}
		/// <summary>
		/// Same as the parameterless constructor except that age comes from the caller.
		/// </summary>
		public stSetAgePhotoInfoUserCmd(byte _age)
			: base()
		{
			byParam = GlobalMembersDataUserCmd.SET_AGE_PHOTOINFO_PARA;
			age = _age;
		}
	}
	//-----------------------------------------------
	public class stGetPhotoInfoUserCmd : stDataUserCmd
	{
		public byte age;
		/// <summary>
		/// score, flower, egg and stateFlag all start at 0.
		/// </summary>
		public uint score;
		public uint flower;
		public uint egg;
		public byte stateFlag;
		public byte[] name = new byte[DefineConstantsCommand.MAX_NAMESIZE + 1];

		public stGetPhotoInfoUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.GET_PHOTOINFO_PARA;
			age = 0;
			score = 0;
			flower = 0;
			egg = 0;
			stateFlag = 0;
		}
	}
	//---------------------送花草--------------------------
	public class stGiveFlowerUserCmd : stDataUserCmd
	{
		public bool		isMask;		// 是否匿名
		/// <summary>
		/// Not checked here. The constructor sets it to 0.
		/// </summary>
		public uint		num;		// 花的数量，最少99朵
		public uint		flowerType; // 花的类型
		public uint		lackNum;    // 双开时每天多送一朵情缘花，这个值表示可贈送数量
		public bool		vote;		// 投票选项
		public uint		optionID;	// 投票的选项ID
		public byte	flag;		// 0:不需要提示， 1:提示需要绑定魔晶
		public byte[] targetName = new byte[DefineConstantsCommand.MAX_NAMESIZE + 1];

		public stGiveFlowerUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.GIVE_FLOWER_PARA;

			// Every scalar starts at zero or false. targetName stays all zero.
			isMask = false;
			num = 0;
			vote = false;
			optionID = 0;
			flowerType = 0;
			lackNum = 0;
			flag = 0;
		}
	}
	//-------------------------送蛋-------------------------
	public class stGiveEggUserCmd : stDataUserCmd
	{
		public uint num;
		public byte[] targetName = new byte[DefineConstantsCommand.MAX_NAMESIZE + 1];
		public stGiveEggUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.GIVE_EGG_PARA;
			// targetName stays all zero until filled.
			num = 0;
		}
	}
	//-------------------通知：有人送你花，并反馈---------------------
	public class stNotifyGiveMeFlowerUserCmd : stDataUserCmd
	{
		public uint num;
		public ushort flowerType;
		/// <summary>
		/// A byte flag, not a bool.
		/// </summary>
		public byte is_self;
		public byte[] selfName = new byte[DefineConstantsCommand.MAX_NAMESIZE + 1];
		public byte[] playerName = new byte[DefineConstantsCommand.MAX_NAMESIZE + 1];
		public stNotifyGiveMeFlowerUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.NOTIFY_GIVEME_FLOWER_PARA;
			num = 0;
			flowerType = 0;
			is_self = 0;
		}
	}
	//--------------------收下花草--------------------
	public class stResponsesGiveMeFlowerUserCmd : stDataUserCmd
	{
		public byte type;
		public byte[] targetName = new byte[DefineConstantsCommand.MAX_NAMESIZE + 1];
		public stResponsesGiveMeFlowerUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.RESPONSES_GIVEME_FLOWER_PARA;
			// type starts at 0.
			type = 0;
		}
	}
	//--------------------请求获取头像的信息----------------------
	public class stRequestMyPhotoInfoUserCmd : stDataUserCmd
	{
		public stRequestMyPhotoInfoUserCmd()
			: base()
		{
			// No payload fields.
			byParam = GlobalMembersDataUserCmd.REQUEST_MYPHOTOINFO_PARA;
		}
	}
	//--------------------请求送花列表---------------------
	public class stRequestFlowerListUserCmd : stDataUserCmd
	{
		public byte type;

		public stRequestFlowerListUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.REQUEST_FLOWERLIST_PARA;
			type = 0;
		}
		/// <summary>
		/// Same as the parameterless constructor, but type comes from the caller.
		/// </summary>
		public stRequestFlowerListUserCmd(byte _type)
			: base()
		{
			byParam = GlobalMembersDataUserCmd.REQUEST_FLOWERLIST_PARA;
			type = _type;
		}
	}
	//--------------------返回送花列表---------------------
	public class stReturnFlowerListUserCmd : stDataUserCmd
	{
		public byte				type;
		public byte				beta_event;
		/// <summary>
		/// A uint count paired with list, which starts empty. Only num is reset by the constructor.
		/// </summary>
		public uint				num;
		public FlowerInfo[]		list = new FlowerInfo[0];
		public stReturnFlowerListUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.RETURN_FLOWERLIST_PARA;
			num = 0;
		}

		public class FlowerInfo
		{
			public uint				uid;
			public byte[]			name = new byte[DefineConstantsCommand.MAX_NAMESIZE+1];
			public uint				rednum;
			public uint				whitenum;
			public uint				bluenum;
			public uint				specialnum;
			public uint				country;
			public uint				flowerfriend;		// 鲜花姻缘数量
			/// <summary>
			/// Uses the 0/1 meanings in its own comment. The same applies to award_button.
			/// </summary>
			public byte				awardFlag;			// 包裹奖励标志,0不标记，1:标记
			public byte				award_button;		// 领取奖励按钮显示,0:不显示,1:显示
			public byte				trend;				//升降
		};
	}
	//-------------------奇趣妙鉴，向服务器上传截图---------------------
	public class stQuestUploadMyPhotoUserCmd : stDataUserCmd
	{
		public byte result;
		public stQuestUploadMyPhotoUserCmd() : base()
		{
			// result starts at 0.
			byParam = GlobalMembersDataUserCmd.QUEST_UPLOAD_MYPHOTO_PARA;
			result = 0;
		}
	}
	#region-----查看BOSS指令------
	//--------------------请求BOSS列表---------------------
	#region 请求boss列表指令
	public class stReqBossListUserCmd : stDataUserCmd
	{
		public stReqBossListUserCmd()
		{
			// No payload fields.
			byParam = GlobalMembersDataUserCmd.REQ_BOSS_LIST_PARA;
		}
	}
	#endregion

	/// <summary>
	/// Plain data, not a command. map_name is 33 bytes.
	/// </summary>
	public class BossTraceItem
	{
		public uint id;
		public uint tempID;

		public uint mapID;
		public byte[] map_name = new byte[33];
		public uint reliveTime;	//复活时间 为0时则活着
		/// <summary>
		/// A byte holding a percentage.
		/// </summary>
		public byte hp;//血的百分比
	}

	#region 返回boss列表指令
	//--------------------返回BOSS列表---------------------
	public class stRetBossListUserCmd : stDataUserCmd
	{
		/// <summary>
		/// A byte count, so at most 255 bosses. list starts empty.
		/// </summary>
		public byte				num;
		public BossTraceItem[]	list = new BossTraceItem[0];
		public stRetBossListUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.RET_BOSS_LIST_PARA;
			num = 0;
		}
	}
	#endregion

	#region 迁往boss所在地图
	public class stGotoBossUserCmd : stDataUserCmd
	{
		public uint mapID;
		public uint tempID;
		
		public stGotoBossUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.GOTO_BOSS_PARA;
			// Chained assignment: both fields become 0.
			mapID = tempID = 0;
		}
	}
	#endregion
	#endregion

	#region 查看是否通过验证。
	/// <summary>
	/// Same fields as stRequestDownLoadPhotoUserCmd, told apart only by its byParam.
	/// </summary>
	public class stRequestDownLoadPhotoExUserCmd : stDataUserCmd
	{
		public ulong 						lastTime;
		public byte							flag;
		public byte[]						name=new byte[DefineConstantsCommand.MAX_NAMESIZE+1];
		public stRequestDownLoadPhotoExUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.REQUEST_DOWNLOAD_PHOTO_EX_PARA;
		}
	}
	#endregion

	#region 按魅力排行搜索附近的人
	public class stResearchUserByPopularityUserCmd : stDataUserCmd
	{
		/// <summary>
		/// A ushort size paired with data, which starts empty.
		/// </summary>
		public ushort size;
		public byte[] data = new byte[0];
		public stResearchUserByPopularityUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.RESERCH_USER_BY_POPULARITY;
			size = 0;
		}
	}
	#endregion

	#region 通用条件筛选
	//查找条件

	public class FindCond
	{
		public byte							sex;
		public ushort 						age;
		public ushort 						prov;
		public ushort 						city;
		public byte 						photo;
	
		public FindCond()
		{
		}

		/// <summary>
		/// Copies the five value fields from o and returns this, so a copy can be chained in one
		/// expression. A null o throws NullReferenceException.
		/// </summary>
		public FindCond CopyFrom(FindCond o)
		{
			sex = o.sex;
			age = o.age;
			prov = o.prov;
			city = o.city;
			photo = o.photo;
			return this;
		}
	};

	public class stRequestFindUserCmd : stDataUserCmd
	{
		public byte							begin;
		/// <summary>
		/// Allocated with the command, so cond is never null unless it is reassigned.
		/// </summary>
		public FindCond						cond=new FindCond();
		public stRequestFindUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.REQUEST_FIND_USER;
			begin = 0;
		}
	}
	#endregion

	#region 交换钻魔开始
	public class stFinishFindUserCmd : stDataUserCmd
	{    
		public stFinishFindUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.FINISH_FIND_USER;
		}
	};
	#endregion

	#region 暴击钻魔
	public class stHorseSoul2EquipUserCmd : stDataUserCmd
	{
		public byte 						round;
		public byte 						level;
		public uint 						objid;
		public uint 						objnum;
		public ushort 						kind;
		public byte 						att;
		public byte 						fivetype;
		/// <summary>
		/// All seven fields start at 0.
		/// </summary>
		public stHorseSoul2EquipUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.HORSE_SOUL_2_EQUIP;
			round = 0;
			level = 0;
			objid = 0;
			objnum = 0;
			kind = 0;
			att = 0;
			fivetype = 0;
		}
	}

	#endregion

	#region-----选择州------
	//州列表
	public class stSuzerainListUserCmd : stDataUserCmd
	{
		/// <summary>
		/// Two single-byte ids per entry.
		/// </summary>
		public class t_Suzerain
		{
			public byte						provinceID;
			public byte						suzerainID;
		}
		/// <summary>
		/// Paired with list, which starts empty. The constructor sets count to 0.
		/// </summary>
		public ushort						count;
		public t_Suzerain[]					list = new t_Suzerain[0];

		public stSuzerainListUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.SUZERAIN_LIST_USER;
			count = 0;
		}
	}
	#endregion

	#region 偶像额外资源扣除
	public class stChargeForRentStoreUserCmd : stDataUserCmd
	{
		public ushort						days;
		public uint							objid;
		public stChargeForRentStoreUserCmd()
			: base()
		{
			// days and objid both start at 0.
			byParam = GlobalMembersDataUserCmd.CHARGE_FOR_RENT_STORE;
			days = 0;
			objid = 0;
		}
	}
	#endregion

	#region 偶像额外资源退出
	public class stClearRentStoreUserCmd : stDataUserCmd
	{
		public stClearRentStoreUserCmd()
		{
			// No payload fields.
			byParam = GlobalMembersDataUserCmd.CLEAR_RENT_STORE;
		}
	}
	#endregion

	#region 偶像额外资源续费
	public class stNotifyRentPackInfoUserCmd : stDataUserCmd
	{
		public uint							dwDueTime;
		public uint							dwPrice;
		public stNotifyRentPackInfoUserCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.RENT_PACK_INFO;
			// Chained assignment: both become 0.
			dwDueTime = dwPrice = 0;
		}
	}
	#endregion

	#region  自动续费日租包
	public class stReqRentPackUserCmd : stDataUserCmd
	{
		public stReqRentPackUserCmd()
		{
			// No payload fields.
			byParam = GlobalMembersDataUserCmd.REQ_RENT_PACK_OBJ;
		}
	};
	#endregion
	//---------------------城主变更维护，2011-3-28---------------------
	//1.请求用户博客地址
	#region  请求用户博客地址
	public class stReqBlogLinkDataUserCmd : stDataUserCmd
	{
		public uint		tempID;
		/// <summary>
		/// Exactly MAX_NAMESIZE bytes, with no extra byte.
		/// </summary>
		public byte[]	name = new byte[DefineConstantsCommand.MAX_NAMESIZE];

		public stReqBlogLinkDataUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.REQ_BLOG_LINK_DATA_USERCMD;
			tempID = 0;
		}
	};
	#endregion

	//2.返回用户博客地址
	#region  返回用户博客地址
	public class stRetBlogLinkDataUserCmd : stDataUserCmd
	{
		/// <summary>
		/// Fixed 64-byte buffer. stSetBlogLinkDataUserCmd uses the same size.
		/// </summary>
		public byte[]	blogLink = new byte[64];

		public stRetBlogLinkDataUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.RET_BLOG_LINK_DATA_USERCMD;
		}
	};
	#endregion

	//3.设置用户博客
	#region  设置用户博客
	public class stSetBlogLinkDataUserCmd : stDataUserCmd
	{
		public byte[]	blogLink = new byte[64];

		public stSetBlogLinkDataUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.SET_BLOG_LINK_DATA_USERCMD;
		}
	};
	#endregion

	#region  领取花草榜奖励(现在用于领取包裹物品)
	public class stGetFlowerListAward : stDataUserCmd
	{
		public stGetFlowerListAward()
		{
			// No payload fields.
			byParam = GlobalMembersDataUserCmd.GET_FLOWERLIST_AWARD;
		}
	};
	#endregion

	#region  退出游戏可释放资源相关指令
	public class stGetClearRentPackTime : stDataUserCmd
	{
		public stGetClearRentPackTime()
		{
			// No payload fields.
			byParam = GlobalMembersDataUserCmd.GET_CLEAR_RENTPACK_TIME;
		}
	};

	public class stReturnClearRentPackTime : stDataUserCmd
	{
		public ulong							time;
		public byte							type;
		/// <summary>
		/// The only constructor. A time value must be supplied, and type starts at 0.
		/// </summary>
		public stReturnClearRentPackTime(ulong t)
		{
			byParam = GlobalMembersDataUserCmd.RETURN_CLEAR_RENTPACK_TIME;
			time = t;					// 单位：s
			type = 0;					// 0 可以退出，1取消退出
		}
	};

	public class stCancelClearRentPackTime : stDataUserCmd
	{
		public stCancelClearRentPackTime()
		{
			// No payload fields.
			byParam = GlobalMembersDataUserCmd.CANCEL_CLEAR_RENTPACK_TIME;
		}
	}
	#endregion

	#region 领取武将战袍
	public class stGetNewbieSuitUserCmd : stDataUserCmd
	{
		public byte							type;	// 领取类型：1-武士套装，2-武侠套装
		public stGetNewbieSuitUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.GET_NEWBIE_SUIT;
			// Starts at 0, which is not one of the two values listed in its comment.
			type = 0;
		}
	}
	#endregion

	#region 请求获得聊天账号
	public class stRequestChatAccountUserCmd : stDataUserCmd
	{
		/// <summary>
		/// One byte longer than CharDefine.MAX_CONNECTION_PASSWORD.
		/// </summary>
		public byte[] 						passwd = new byte[CharDefine.MAX_CONNECTION_PASSWORD + 1];
		public stRequestChatAccountUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.REQUEST_CHAT_ACCOUNT;
		}
	}
	#endregion

	#region 冻结帐号
	public class stFrozenAccountUserCmd : stDataUserCmd
	{
		public byte							op;
		public stFrozenAccountUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.FROZEN_CHAT_ACCOUNT;
			// op defaults to 1.
			op = 1;
		}
	}
	#endregion

	#region 添加好友
	public class stRequestAddNewFriendUserCmd : stDataUserCmd
	{
		public uint							dwUserID;	// 被添加的好友的ID
		public stRequestAddNewFriendUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.REQUEST_ADD_NEW_FRIEND;
			// dwUserID starts at 0.
			dwUserID = 0;
		}
	}

	public class stQuestionAddBuddyUserCmd : stDataUserCmd
	{
		public byte[]						name=new byte[DefineConstantsCommand.MAX_NAMESIZE+1];
		public stQuestionAddBuddyUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.QUESTION_ADD_BUDDY_PARA;
		}
	}

	public class stAgreeAddBuddyOrNotUserCmd : stDataUserCmd
	{
		/// <summary>
		/// A byte rather than a bool. The constructor does not set it, so it starts at 0.
		/// </summary>
		public byte okay;
		public byte[] name = new byte[DefineConstantsCommand.MAX_NAMESIZE + 1];
		public stAgreeAddBuddyOrNotUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.ANSWER_ADD_BUDDY_PARA;
		}
	}
	#endregion

	#region PK比武
	/// <summary>
	/// Plain data shared by several equipment-PK commands below.
	/// </summary>
	public class EquipPkEntry
	{
		public uint	type;
		public byte[]	name = new byte[DefineConstantsCommand.MAX_NAMESIZE+1];
		public uint	data;
		public uint	bang;
		public uint	mvspeed;
		public uint	hpr;
		public uint	mpr;
		public uint	extra;

		/// <summary>
		/// Copies each value field and copies name's bytes into this instance's own buffer, so the
		/// two entries do not share a name array afterwards. Array.Copy copies name.Length bytes,
		/// so o.name must hold at least that many or it throws ArgumentException. With both at
		/// MAX_NAMESIZE+1, all bytes are copied. It returns this for chaining.
		/// </summary>
		public EquipPkEntry CopyFrom(EquipPkEntry o)
		{
			type	= o.type;
			Array.Copy(o.name, name, name.Length);
			data	= o.data;
			bang	= o.bang;
			mvspeed	= o.mvspeed;
			hpr		= o.hpr;
			mpr		= o.mpr;
			extra	= o.extra;				
			return this;
		}
	}

	public class EquipPkWinner
	{
		public EquipPkEntry	ee = new EquipPkEntry();
		/// <summary>
		/// Fixed 255-byte buffer allocated with each winner.
		/// </summary>
		public byte[]		oath = new byte[255];
	}

	#region 请求获取榜首信息
	public class stReqTopEquipListEquipPkUserCmd : stDataUserCmd
	{
		public stReqTopEquipListEquipPkUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.REQ_TOP_EQUIP_LIST_EQUIP_PK_PARA;
		}
	}
	#endregion

	#region 返回榜首信息
	public class stRetTopEquipListEquipPkUserCmd : stDataUserCmd
	{
		/// <summary>
		/// SkillDefine.MAX_EQUIPPK_CNT slots, each null until an entry is assigned.
		/// </summary>
		public EquipPkEntry[]	ee = new EquipPkEntry[SkillDefine.MAX_EQUIPPK_CNT];
		
		public stRetTopEquipListEquipPkUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.RET_TOP_EQUIP_LIST_EQUIP_PK_PARA;
		}
	}
	#endregion

	#region 请求查看兵器壳子属性
	public class stReqEquipPropEquipPkUserCmd : stDataUserCmd
	{
		public uint			type;

		public stReqEquipPropEquipPkUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.REQ_EQUIP_PROP_EQUIP_PK_PARA;
		}
	}
	#endregion

	#region 返回兵器壳子属性
	public class stRetEquipPropEquipPkUserCmd : stDataUserCmd
	{
		/// <summary>
		/// Allocated with the command, so ee starts as a zeroed entry rather than null.
		/// </summary>
		public EquipPkEntry	ee = new EquipPkEntry();
		
		public stRetEquipPropEquipPkUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.RET_EQUIP_PROP_EQUIP_PK_PARA;
		}
	}
	#endregion

	#region 参加PK比赛
	public class stTakePartInEquipPKUserCmd : stDataUserCmd
	{
		public uint			type;

		public stTakePartInEquipPKUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.TAKE_PART_IN_EQUIP_PK_PARA;
		}
	}
	#endregion

	#region 设置宣言
	public class stEditOathEquipPkUserCmd : stDataUserCmd
	{
		public uint		type;
		/// <summary>
		/// A ushort size paired with data, which starts empty. Neither is set by the constructor.
		/// </summary>
		public ushort	wdSize;
		public byte[]	data=new byte[0];
		
		public stEditOathEquipPkUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.EDIT_OATH_EQUIP_PK_PARA;
		}
	}
	#endregion

	#region 回显宣言
	public class stEchoOathEquipPkUserCmd : stDataUserCmd
	{
		/// <summary>
		/// Same three fields as stEditOathEquipPkUserCmd, told apart only by its byParam.
		/// </summary>
		public uint		type;
		public ushort	wdSize;
		public byte[]	data=new byte[0];
		
		public stEchoOathEquipPkUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.ECHO_OATH_EQUIP_PK_PARA;
		}
	}
	#endregion
	#endregion

	#region 花草榜奖励设置
	public class stReturnFlowerAwardUserCmd : stDataUserCmd
	{
		public class FlowerAward
		{
			public uint			place;
			public uint			totalCount;
			public uint			id;
			public uint			num;
		}
		public bool							isActivityTime;
		public bool							isYesterdayActivity;
		public uint							peopleCount;
		/// <summary>
		/// Starts empty. This class has no count field of its own for list.
		/// </summary>
		public FlowerAward[]				list = new FlowerAward[0];

		public stReturnFlowerAwardUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.RETURN_FLOWERAWARD_PARA;
			isActivityTime = false;
			isYesterdayActivity = false;
			peopleCount = 0;
		}
	}

	public class stRequestFlowerAwardUserCmd : stDataUserCmd
	{
		/// <summary>
		/// No payload fields.
		/// </summary>
		public stRequestFlowerAwardUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.REQUEST_FLOWERAWARD_PARA;
		}
	}
	public class stRequestActivityFlowerUserCmd : stDataUserCmd
	{
		public stRequestActivityFlowerUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.REQUEST_FLOWERACTIVE_PARA;
		}
	}
	public class stReturnActivityFlowerUserCmd : stDataUserCmd
	{
		public bool isActivity;
		public bool isYesterdayActivity;

		public stReturnActivityFlowerUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.RETURN_FLOWERACTIVE_PARA;
			// Both flags start false.
			isActivity = false;
			isYesterdayActivity = false;
		}
	}
	#endregion

	#region 聊斋:向客户端发送任务数
	public class stReqLiaoZhaiTaskCmd : stDataUserCmd
	{
		public uint						bigID;

		public stReqLiaoZhaiTaskCmd()
		{
			byParam = GlobalMembersDataUserCmd.REQ_LIAOZHAI_TASK_PARA;
			// bigID starts at 0.
			bigID = 0;
		}
	}
	#endregion
	public class taskProgress
	{
		public uint						bigID;
		public uint						finishPercent;

		public taskProgress()
		{
			// Chained assignment to 0, the same values C# gives uint fields by default.
			bigID = finishPercent = 0;
		}
	}

	#region 聊斋:返回任务数信息
	public class stRetLiaozhaiTaskUserCmd : stDataUserCmd
	{
		public byte						num;
		public uint						lastBigID;
		public uint						lastSmallID;
		/// <summary>
		/// Six slots, each null until assigned. list starts as an empty uint array.
		/// </summary>
		public taskProgress[]			task = new taskProgress[6];
		public uint[]					list = new uint[0];

		public stRetLiaozhaiTaskUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.RET_LIAOZHAI_TASK_PARA;
			num = 0;
			lastBigID = 0;
			lastSmallID = 0;
		}

	}
	#endregion

	#region 聊斋:激活宠物
	public class stRetLiaozhaiObjectCmd : stDataUserCmd
	{
		public uint bigID;
		public uint objectID;

		public stRetLiaozhaiObjectCmd()
		{
			byParam = GlobalMembersDataUserCmd.RET_LIAOZHAI_OBJECT_PARA;
			// Chained assignment: both become 0.
			bigID = objectID = 0;
		}
	}
	#endregion

	#region 请求新手任务奖励
	public class stNewPeopleRewardUserCmd : stDataUserCmd
	{
		public uint						round;
		public uint						time;
		public uint						userid;
		public uint						id;

		public stNewPeopleRewardUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.NEW_PEOPLE_REWARD_PARA;
			// All four fields are zeroed in one chained assignment.
			round = time = userid = id = 0;
		}
	}

	public class stGetNewPeopleRewardUserCmd :stDataUserCmd
	{
		public uint						id;
		public uint						userid;
		public uint						round;


		public stGetNewPeopleRewardUserCmd()
		{
			byParam = GlobalMembersDataUserCmd.GET_NEW_PEOPLE_REWARD;
			// All three fields are zeroed in one chained assignment.
			id = userid = round = 0;
		}
	}
	#endregion

	#region 打开紫金图纸
	public class stPurpleSpecilUserCmd : stDataUserCmd
	{
		public stPurpleSpecilUserCmd()
		{
			// No payload fields.
			byParam = GlobalMembersDataUserCmd.PURPLESPECIL_USERCMD;
		}
	};
	#endregion

	#region 离线挂机相关指令
	public class stCheckOfflinePointCmd : stDataUserCmd						///< 客户端请求查询离线时间
	{
		public stCheckOfflinePointCmd()
		{
			byParam = GlobalMembersDataUserCmd.CHECkOFFLINEPOINT;
		}
	};

	public class stSendDoubleOfflineExpCmd : stDataUserCmd					///< 客户端请求双倍离线经验
	{
		/// <summary>
		/// doubleOffLineExp starts at 0.
		/// </summary>
		public uint			doubleOffLineExp;										///< 下线所得经验

		public stSendDoubleOfflineExpCmd()
		{
			byParam = GlobalMembersDataUserCmd.SENDDOUBLEOFFLINEEXP;
			doubleOffLineExp = 0;
		}
	};

	public class stConvertOfflineExpCmd : stDataUserCmd						///< 客户端发送的经验转换模式指令
	{
		public byte									convertMode;						///< 0经验转换模式，1自动升级开锁模式

		public stConvertOfflineExpCmd()
		{
			// Takes byParam from the DataCmdID enum cast to byte, unlike the other commands, which
			// use GlobalMembersDataUserCmd constants.
			byParam = (byte)DataCmdID.REQ_CONVERT_MODE_CMD;
			convertMode = 0;
		}
	}
	#endregion

	#region 周年全民集字指令块

	#region 申请汇兑地图信息
	public class stRequestComboboxMapInfoCmd : stDataUserCmd
	{
		/// <summary>
		/// Fixed 32-byte buffer, the same size as the map name buffers below.
		/// </summary>
		public byte[] comboboxMapName = new byte[32];
		public stRequestComboboxMapInfoCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.REQUEST_COMBOBOXMAP_INFO;
		}
	}
	#endregion

	#region 返回汇兑地图信息
	public class stReturnComboboxMapInfoCmd : stDataUserCmd
	{
		public uint width;
		public uint height;
		public byte[] pstrMapName = new byte[32];
		public byte[] pstrFilename = new byte[32];
		public byte[] pstrCountryName = new byte[32];
		public byte[] pstrCityName = new byte[32];
		/// <summary>
		/// A short count paired with npc_list, which starts empty. Only npc_count is reset; width
		/// and height stay at the C# default of 0.
		/// </summary>
		public short npc_count;
		public PosID[] npc_list = new PosID[0];
		
		public stReturnComboboxMapInfoCmd()
			: base()
		{
			byParam = GlobalMembersDataUserCmd.RETURN_COMBOBOXMAP_INFO;
			npc_count = 0;
		}

		public class PosID
		{
			public uint id;
			public uint x;
			public uint y;
		};
	}
	#endregion

	#region 玩家通知服务器怒气值
	public class stSetUserFuryValueCmd : stDataUserCmd
	{
		public uint furyValue;

		public stSetUserFuryValueCmd():base()
		{
			byParam = GlobalMembersDataUserCmd.SET_USER_FURY_VALUE;
			// furyValue starts at 0.
			furyValue = 0;	
		}
	}
	#endregion
	#endregion

	#region 战队系统
	#region 战队引导
	public class stOpenTeamGuide : stDataUserCmd
	{
		public byte			isFirst;

		public stOpenTeamGuide():base()
		{
			byParam = GlobalMembersDataUserCmd.OPEN_TEAM_GUIDE_USERCMD_PARA;
			// isFirst is a byte flag and starts at 0.
			isFirst = 0;	
		}
	}
	#endregion
	#endregion

	#region 豪礼预览
	#region 请求豪礼预览
	public class stRequestPreviewGiftGag : stDataUserCmd
	{
		public uint dwRound;
		public uint dwTempID;
		public stRequestPreviewGiftGag():base()
		{
			byParam = GlobalMembersDataUserCmd.REQUEST_PREVIEW_GIFTBAG_PARA;
			// Only dwRound is set. dwTempID stays at the C# default of 0.
			dwRound = 0;
		}
	}
	#endregion

	#region 返回豪礼预览
	public class stReturnPreviewGiftBag : stDataUserCmd
	{
		public class GiftBagItem
		{
			public uint objid, objnum, objlevel;
			public byte quality, stars;

			public GiftBagItem()
			{
				// Zeroes all five fields explicitly.
				objid = 0;
				objnum = 0;
				objlevel = 0;
				quality = 0;
				stars = 0;
			}
		};
		public uint dwTempID;
		/// <summary>
		/// rowNum is not set by the constructor and stays at the C# default of 0. bySize and
		/// byOther are zeroed explicitly.
		/// </summary>
		public byte rowNum, byOther, bySize;
		/// <summary>
		/// Starts empty and is not resized here.
		/// </summary>
		public GiftBagItem[] data = new GiftBagItem[0];

		public stReturnPreviewGiftBag() : base()
		{
			byParam = GlobalMembersDataUserCmd.RETURN_PREVIEW_GIFTBAG_PARA;
			dwTempID = 0;
			bySize = 0;
			byOther = 0;
		}
	}
	#endregion

	#region 领取豪礼
	public class stGetGiftBagUserCmd : stDataUserCmd
	{
		public uint dwTempID;
		public stGetGiftBagUserCmd() : base()
		{
			byParam = GlobalMembersDataUserCmd.GET_GIFTBAG_USERCMD_PARA;
			// dwTempID starts at 0.
			dwTempID = 0;
		}
	}
	#endregion
	#endregion
}
