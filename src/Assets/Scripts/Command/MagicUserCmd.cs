/*
 * Defines the client's message classes for the magic command family. stMagicUserCmd stamps byCmd
 * with GlobalMembersCommand.MAGIC_USERCMD, and each subclass's constructor then sets byParam, so a
 * new instance carries both identifiers before any payload field is filled. C# runs the base
 * constructor first, so byCmd is always assigned before the subclass assigns byParam. Payload
 * fields are public fields with no checks on their values or ranges. Only stTimeSyncUserCmd here
 * overrides FromMessage, reading the base fields and then its own serverTime from the same
 * UMessage in that order.
 */
using System;
using Net;

namespace Assets.Scripts.Command
{
/// <summary>
/// Parent of the command classes that follow; apart from its base class it only assigns byCmd, and
/// no subclass here reassigns it, so every subclass shares that byCmd and differs only in the
/// byParam its own constructor sets.
/// </summary>
public class stMagicUserCmd : stNullUserCmd
{
	public stMagicUserCmd()
	{
        byCmd = GlobalMembersCommand.MAGIC_USERCMD;
	}
};

public class stAttackMagicUserCmd:stMagicUserCmd
{
    /// <summary>
    /// Sets byParam to 5 and zeroes byFlow, wdMagicType and byAction; the other numeric fields
    /// start at the C# default of 0 anyway.
    /// </summary>
    public stAttackMagicUserCmd()
	{
		byParam = 5;
		byFlow = 0;
		wdMagicType = 0;
        byAction = 0;
	}

	public byte byFlow;
	public uint dwDefenceTempID;
	public ushort wdMagicType;
	public byte byAttackType;
	public ushort yDes;
	public ushort xDes;
	public byte byDirect;
	public byte byAction;
	/// <summary>
	/// Starts as an empty array, not null, so Length is 0 and a loop over it runs no times before
	/// IDs are assigned; arrays cannot grow, so adding IDs means assigning a new array.
	/// </summary>
	public uint[] dwTempIDList=new uint[0];
};

public class stRTMagicUserCmd:stMagicUserCmd
{
	/// <summary>
	/// byParam is 6 and no payload field is assigned here, so all start at 0; stRTMagicUserCmdFB
	/// further down repeats this field list.
	/// </summary>
	public stRTMagicUserCmd()
	{
		byParam = 6;
	}
	public byte byTarget;
	public byte byRetcode;
	public byte byDirect;
	public byte bySrc;
	public uint dwSrcTempID;
	public uint dwHP;
	public uint wdHP;
	public byte byLuck;
	public uint skillID;
};

/// <summary>
/// Plain data holder, not a command: it has no base class and no byParam, and serves as the pos
/// field of stRTMagicPosUserCmd.
/// </summary>
public class stNpcPosition
{
	public uint dwTempID;
	public float x;
	public float y;
	public byte byDir;
};

public class stRTMagicPosUserCmd:stMagicUserCmd
{
	public stRTMagicPosUserCmd()
	{
		byParam = 12;
	}

	public byte byTarget;
	/// <summary>
	/// Created along with each stRTMagicPosUserCmd, so pos.x, pos.y and the rest can be set at once
	/// without a null check; all four start at 0.
	/// </summary>
	public stNpcPosition pos = new stNpcPosition();
};

public class stBackOffMagicUserCmd:stMagicUserCmd
{
	public stBackOffMagicUserCmd()
	{
        byParam = 7;
        flag = 0;
	}

	public uint dwTempID;
	public byte byType;
	public byte byDirect;
	public uint x;
	public uint y;
	public uint flag;
};

public class stObtainExpUserCmd:stMagicUserCmd
{
	public stObtainExpUserCmd()
	{
		byParam = 8;
	}

	public uint dwTempID;
	public byte byType;
	public ulong dwExp;
	public ulong dwUserExp;
};

public class stNpcDeathUserCmd:stMagicUserCmd
{
	public stNpcDeathUserCmd()
	{
		byParam = 9;
        lastHitSkill = 0;
	}

	public uint dwNpcTempID;
	public uint lastHitSkill;
};

public class stLevelUpUserCmd:stMagicUserCmd
{
    public stLevelUpUserCmd()
	{
        byParam = 10;
        // type starts at 1, unlike the zero defaults of most fields in this file, so a sender that
        // never sets it still sends 1.
        type = 1;
	}

	public uint dwUserTempID;
    public byte type;
};

public class stObjectHpMpPopUserCmd:stMagicUserCmd
{
	public stObjectHpMpPopUserCmd()
	{
		byParam = GlobalMembersMagicUserCmd.OBJECT_HPMP_POP_PARA;
	}

	public uint dwUserTempID;
	public byte byTarget; // 0-hp, 1-tp;
	public int vChange;
	public enumPopEffect type;
};

public class stPKModeUserCmd:stMagicUserCmd
{
	public stPKModeUserCmd()
	{
		byParam = 20;
	}

	public byte byPKMode;
};

// 用于通知某个对象的经验值
public class stObjectExpUserCmd:stMagicUserCmd
{
	public stObjectExpUserCmd()
	{
		byParam = GlobalMembersMagicUserCmd.OBJECT_EXP_USERCMD_PARA;
	}

	public uint id;		// EntryID
	public uint exp;		// 经验值
};

// 解除战斗状态
public class stUnCombinUserCmd : stMagicUserCmd
{
    public stUnCombinUserCmd()
    {
        byParam = 23;
    }

    public enmUnStateType type;	// 通知客户端有人满月state接触的原因
};

// 放烟花
public class  stFireWorkUserCmd : stMagicUserCmd
{
	public stFireWorkUserCmd()
	{
		byParam = 24;
	}

	public ulong qwObjectTempID;	// 目标物品ID
	public byte byType;	//放烟花的动画类型
	public uint dwUserID; //发起请求的用户唯一ID
	public uint dwFireID; //可有可无，对应烟花动画结构表的ID
};


// 时间同步
public class stTimeSyncUserCmd : stMagicUserCmd
{
    public stTimeSyncUserCmd()
    {
        byParam = 25;
    }

    public UInt64 serverTime;
    /// <summary>
    /// Calls the base FromMessage first so the base class's fields are consumed before serverTime;
    /// reversing the order would read base-field bytes into serverTime and leave every later read
    /// shifted.
    /// </summary>
    public override void FromMessage(UMessage message)
    {
        base.FromMessage(message);

        // Reads a single unsigned 64-bit value; nothing is read after it.
        serverTime = message.ReadUInt64();
    }
};

public class stSwitchCharacterObstacleUserCmd : stMagicUserCmd
{
	public stSwitchCharacterObstacleUserCmd()
	{
		byParam = GlobalMembersMagicUserCmd.SWITCH_CHARACTER_OBSTACLE_USERCMD_PARA;
	}

	public bool bOn;
};

public class stRTOtherMagicUserCmd:stMagicUserCmd
{
	public stRTOtherMagicUserCmd()
	{
		byParam = GlobalMembersMagicUserCmd.RT_OTHER_MAGIC_USERCMD_PARA;
	}
	public byte byTarget;
	public byte bySrc;
	public uint dwSrcTempID;
};

// 客户端通知服务器用户取消了甲斯作用
public class stCancelJiaSiMagicUserCmd : stMagicUserCmd
{
	public stCancelJiaSiMagicUserCmd()
	{
		byParam = GlobalMembersMagicUserCmd.CANCEL_JIASI_MAGIC_USERCMD_PARA;
	}
} ;

// 客户端通知服务器用户取消了仁马合一的作用
public class stCancelRenMaHeYiMagicUserCmd : stMagicUserCmd
{
		public stCancelRenMaHeYiMagicUserCmd()
	{
		byParam = GlobalMembersMagicUserCmd.CANCEL_RENMAHEYI_MAGIC_USERCMD_PARA;
	}
} ;

/// <summary>
/// wdMagicType is a uint and the target point is float here, while stAttackMagicUserCmd keeps them
/// as ushort; copying into that class needs explicit casts, which drop fractions, and the
/// uint-to-ushort cast keeps only the low 16 bits, so 70000 becomes 4464.
/// </summary>
public class stTryToShowMagicUserCmd : stMagicUserCmd
{
    public stTryToShowMagicUserCmd()
    {
        byParam = GlobalMembersMagicUserCmd.TRY_TO_MAGIC_USERCMD_PARA;
        dwAttackerID = 0;
        wdMagicType = 0;
        dwDefenceTempID = 0;
        attackerType = 0;
        defenceType = 0;
        yDes = 0;
        xDes = 0;
        dwTagTempid = 0;
    }

    public uint dwAttackerID;      //攻击者TempID
    public uint dwDefenceTempID;   //被攻击者TempID  
    public uint wdMagicType;           //技能ID
    public byte attackerType;      //攻击者类型
    public byte defenceType;       //被攻击者类型
    public byte byAttackType;      //攻击类型（BASEATTACK|REBOUNDATTACK|MAGICATTACK|SERIALATTACK|RANGEATTACK）
    public float yDes;                //目标点Y 
    public float xDes;                //目标点X
    public uint dwTagTempid;        //尾随攻击的目标对象
};

//停止攻击
public class stStopAttackUserCmd : stMagicUserCmd
{
    public stStopAttackUserCmd()
    {
        byParam = GlobalMembersMagicUserCmd.STOP_ATTACK_USERCMD_PARA;
        sync_pos = 0;
    }

    public byte sync_pos;   // 是否有 move_pos项（用于发送保持攻击指令位置校正消息)
};

public class stSneerUserCmd : stMagicUserCmd
{
	public stSneerUserCmd()
	{
		byParam = 32;
		sneerEntryType = 0;
		sneerEntryID = 0;
	}
	
	public byte sneerEntryType;           //嘲讽人类型
    public uint    sneerEntryID;          //嘲讽人TempID
};


public class stDoLevelUserCmd : stMagicUserCmd
{
	public stDoLevelUserCmd()
	{
		byParam = 33;
		type = 0;
	}
	
	public byte type;           //升级类型
};

/// <summary>
/// Source and destination each have an entry id plus ushort coordinates, so positions range from 0
/// to 65535; all seven fields start at 0.
/// </summary>
public class stShowMagicUserCmd : stMagicUserCmd
{
	public stShowMagicUserCmd()
	{
		byParam = GlobalMembersMagicUserCmd.SHOW_MAGIC_PARA;
		magic_id = 0;
		src_entry_id = 0;
		src_x = 0;
		src_y = 0;
		dst_entry_id = 0;
		dst_x = 0;
		dst_y = 0;
	}
	
    public uint magic_id;
    public uint src_entry_id;
    public ushort src_x;
    public ushort src_y;
    public uint dst_entry_id;
    public ushort dst_x;
    public ushort dst_y;
};

public class stShowMagicCircleUserCmd : stMagicUserCmd
{
	public stShowMagicCircleUserCmd()
	{
		byParam = GlobalMembersMagicUserCmd.SHOW_MAGIC_CIRCLE_PARA;
		action = 0;
		magic_id = 0;
		state_id = 0;
		current_skill = 0;
	}
	
	public byte action;
    public uint magic_id;
    public uint state_id;
    public uint current_skill;
};

//当玩家和玩家宠物同时攻击怪物时，该指令发给客户端宠物的主人
public class stRTMagicUserCmd2:stMagicUserCmd
{
	public stRTMagicUserCmd2()
	{
		byParam  = 36;
	}
	public uint    dwPetTempID;		//玩家宠物的ID
	public uint    dwHP;				//玩家宠物的血量变化
	public uint    dwMp;				//宠物法术的变化
	public ulong   qwExp;				//宠物本次战斗获得经验值
};

//时装被击、比攻击获得技能技能点数
public class stRTGetSkillPointUserCmd : stMagicUserCmd
{
	public stRTGetSkillPointUserCmd()
	{
		byParam  = 37;
        tempID = 0;
        flag = 0;
        points = 0;
	}
    public uint tempID;
    public byte flag;
    public uint points;
};

public class stDelScreenMagicUserCmd : stMagicUserCmd
{
	public stDelScreenMagicUserCmd()
	{
		byParam  = GlobalMembersMagicUserCmd.DEL_SCREEN_MAGICCMD_PARA;
        skillID = 0;
        userTempID = 0;
        isNpc = false;
	}
    public uint skillID;
    public uint userTempID;
    public bool isNpc;
};

public class stNotifySkillStopBtnCmd : stMagicUserCmd
{
    public stNotifySkillStopBtnCmd()
    {
        byParam = GlobalMembersMagicUserCmd.NOTIFY_SKILL_STOP_BTN_PARA;
        flag = 0;
        skillid = 0;
    }

    public byte flag;
    public uint skillid;   //取消该技能
}

public class stUserStopSkillCmd : stMagicUserCmd
{
    public stUserStopSkillCmd()
    {
        byParam = GlobalMembersMagicUserCmd.USER_STOP_SKILL_PARA;
        skillid = 0;
    }

    public uint skillid;
}

public class stUserCountinuousKillCmd : stMagicUserCmd
{
    public stUserCountinuousKillCmd()
    {
        byParam = GlobalMembersMagicUserCmd.USER_CONTINUOUS_KILL_PARA;
        count = 0;
        inittimes = 0;
        // show_flag is the one field here that defaults to true; a sender must set it to false
        // explicitly to suppress the effect.
        show_flag = true;
    }

    public uint count;	    //  - 连杀数
    /// <summary>
    /// For example, with gameTickTime 1000 and inittimes 5000 the streak ends at 6000.
    /// </summary>
    public uint inittimes;	// - 连杀时间，结束时间是 gameTickTime + inittimes
    public bool show_flag;	//  - 特效标志，false不显示连杀特效（如OBSERVER）
}

/// <summary>
/// Repeats stRTMagicUserCmd's fields in the same order after an added dwUserTempID, but derives
/// from stMagicUserCmd rather than from stRTMagicUserCmd, so code written for one type does not
/// accept the other.
/// </summary>
public class stRTMagicUserCmdFB : stMagicUserCmd
{
    public stRTMagicUserCmdFB()
	{
        byParam = 42;
        dwUserTempID = 0;	
        byTarget = 0; // 0-hp, 1-tp;
        byRetcode = 0;
        byDirect = 0;
        bySrc = 0;
        dwSrcTempID = 0;
        dwHP = 0;
        wdHP = 0;
        byLuck = 0;
        skillID = 0;
	}
	public uint dwUserTempID;  //攻击者TempID(GM时)
    public byte byTarget;
	public byte byRetcode;
	public byte byDirect;
	public byte bySrc;
	public uint dwSrcTempID;
	public uint dwHP;
	public uint wdHP;
	public byte byLuck;
	public uint skillID;

};

public class stContinuousDethCmd : stMagicUserCmd
{
    public stContinuousDethCmd()
    {
        byParam = GlobalMembersMagicUserCmd.USER_CONTINUOUS_DETH_PARA;
        count_flag = 0;
        continuous_death_remain_time = 0;
        death_count = 0;
    }

    public uint count_flag;                       // 0 - 没有连杀, 1 - 市级
    public uint continuous_death_remain_time;     // 记数1秒
    public uint death_count;                      // 连杀几次
}

public class stBurstCmd : stMagicUserCmd
{
    public stBurstCmd()
    {
        byParam = 44;
        flag = 0;
        reaction_time = 0;
    }

    public byte flag; // 0 - 闪现，   1 - 预警
    public uint reaction_time;
}

public class stBeKilledCallHelpCmd : stMagicUserCmd
{
    public stBeKilledCallHelpCmd()
    {
        byParam = 45;
        byCallHelp = 0;
    }
    public byte byCallHelp; // 服务器通知客户端显示支援按钮的标记
}

// 服务器通知客户端主动推送顶部公告消息
public class stPushUpMSGUserCmd : stMagicUserCmd
{
    public stPushUpMSGUserCmd()
    {
        byParam = GlobalMembersMagicUserCmd.PUSH_UP_MSG_USERCMD_PARA;
        type = 0;
    }

    public byte type;   // 0 不做限制
    /// <summary>
    /// Both texts start as 100 NUL characters, not as empty strings, so a Length or IsNullOrEmpty
    /// test on an unset message sees 100 characters.
    /// </summary>
    public String head_msg = new String(new char[100]);
    public String corner_msg = new String(new char[100]);
}

// 用户的被死亡位置坐标
public class  stUserBeKilledPositionCmd : stMagicUserCmd
{
    public stUserBeKilledPositionCmd()
    {
        byParam = 47;
        x = 0;
        y = 0;
        bSet = false;
    }

    public ushort x;
    public ushort y;
    public bool bSet;
}

// 通知客户端运行支援邻居按钮
public class stBeKilledCallHelpSiblingCmd : stMagicUserCmd
{
    public stBeKilledCallHelpSiblingCmd()
    {
        byParam = 47;
    }
}

// 通知客户端显示自动带自己回主城的界面
public class stPassBorderDeathHelpCmd : stMagicUserCmd
{
    public stPassBorderDeathHelpCmd()
    {
        byParam = GlobalMembersMagicUserCmd.USER_PASS_BORDER_DEATH_HELP;
    }
}


public class stMoneyLessHelpCmd : stMagicUserCmd
{
    public stMoneyLessHelpCmd()
    {
        byParam = GlobalMembersMagicUserCmd.USER_MONEY_LESS_HELP;
        type = 0;
    }

    public uint type;  //0(表示gold) 1（表示银两）
}


public class stUseAntiSkillUserCmd : stMagicUserCmd
{
    public stUseAntiSkillUserCmd()
    {
        byParam = GlobalMembersMagicUserCmd.USE_ANTI_SKILL_USERCMD;
        skillid = 0;
    }
	
    public uint skillid;
};

//炼化、仅当玩家重新登陆时	
public class stNeigongDamageUserCmd : stMagicUserCmd
{
    public stNeigongDamageUserCmd()
    {
        byParam = GlobalMembersMagicUserCmd.NEIGONG_DAMAGE_PARA;
        att = 0;
        def = 0;
        type = 0;
        dam = 0;
    }

    public uint att;	       //累计伤害
    public uint def;	       //累计减伤
    public byte type;		   //0 玩家自己	1 所在帮派	2 全服
    public uint dam;		   //伤害排名
};

public class stInlayNeigongUserCmd : stMagicUserCmd
{
    public stInlayNeigongUserCmd()
    {
        byParam = GlobalMembersMagicUserCmd.INLAY_NEIGONG_PARA;
        holeid = 0;
        objthisid = 0;
    }
	
    public uint holeid;
    public uint objthisid;
};

public class stUpgradeNeigongUserCmd : stMagicUserCmd
{
    public stUpgradeNeigongUserCmd()
    {
        byParam = GlobalMembersMagicUserCmd.UPGRADE_NEIGONG_PARA;
        holeid = 0;
    }
	
    public uint holeid;

};

public class stSelectNeigongUserCmd : stMagicUserCmd
{
        public stSelectNeigongUserCmd()
    {
        byParam = GlobalMembersMagicUserCmd.SELECT_NEIGONG_PARA;
        holeid = 0;
    }

    public uint holeid;

};

public class stSendNeigongUserCmd : stMagicUserCmd
{
    /// <summary>
    /// Entry type of the five-slot info array below; its constructor zeroes every field explicitly.
    /// </summary>
    public class Hole
    {
		public Hole()
		{
			id=0;
			neigong_id=0;
			skill_id=0;
			neigong_level=0;
			selected=0;
		}

		public uint id;
		public uint selected;
		public uint neigong_id;
		public uint skill_id;
		public uint neigong_level;
	} ;

    public stSendNeigongUserCmd()
    {
        byParam = GlobalMembersMagicUserCmd.SEND_NEIGONG_PARA;
        exp = 0;
    }

    public ulong exp;
    /// <summary>
    /// Holds five null references until Hole objects are assigned, so reading info[i].id on an
    /// unfilled slot throws NullReferenceException; att and def are uint arrays and start as five
    /// zeros.
    /// </summary>
    public Hole[] info = new Hole[5];
    public uint[] att = new uint[5];
    public uint[] def = new uint[5];
};

public class stTakeoffNeigongUserCmd : stMagicUserCmd
{
    public stTakeoffNeigongUserCmd()
    {
        byParam = GlobalMembersMagicUserCmd.TAKEOFF_NEIGONG_PARA;
        holeid = 0;
    }
	
    public uint holeid;
};

public class stReqNeigongUserCmd : stMagicUserCmd
{
    public stReqNeigongUserCmd()
    {
        byParam = GlobalMembersMagicUserCmd.REQ_NEIGONG_PARA;
    }
};

public class stConfirmUpgradeNeigongUserCmd : stMagicUserCmd
{
	public stConfirmUpgradeNeigongUserCmd()
	{
		byParam = GlobalMembersMagicUserCmd.CONFIRM_UPGRADE_NEIGONG_PARA;
        hole = 0;
        no_tip = 0;
	}
    /// <summary>
    /// hole and no_tip are 16-bit, so a hole number here is limited to 0 through 65535, while the
    /// other neigong commands carry holeid as uint.
    /// </summary>
    public ushort hole;
    public ushort no_tip;
};

public class stDestroyNeigongBookUserCmd : stMagicUserCmd
{

    public stDestroyNeigongBookUserCmd()
    {
        byParam = GlobalMembersMagicUserCmd.DESTROY_NEIGONG_BOOK_PARA;
        objid = 0;
    }

    public uint objid;
};

public class stNoticeClientExpChangedCmd : stMagicUserCmd
{
	public stNoticeClientExpChangedCmd()
	{
		byParam = GlobalMembersMagicUserCmd.NOTICE_CLIENT_EXP_CHANGED_PARA;
        new_exp_ = 0;
        old_exp_ = 0;
        new_level_ = 0;
        old_level_ = 0;
        flag = 0;
	}

    /// <summary>
    /// Old and new values travel side by side and the change is their difference, e.g. new_exp_
    /// 1200 minus old_exp_ 900 gives 300; both are ulong, so the subtraction wraps around if the
    /// old value is larger.
    /// </summary>
    public ulong new_exp_;
    public ulong old_exp_;
    public uint new_level_;
    public uint old_level_;
    public byte flag;//0普通1prize
};

public class stLoad_Junshendan_Para : stMagicUserCmd
{
	public stLoad_Junshendan_Para()
	{
		byParam = GlobalMembersMagicUserCmd.LOAD_JUNSENDAN_PARA;
	}
	
	/// <summary>
	/// A nested type of its own; stExp_Junshendan_Response declares a separate JunshendanInfo with
	/// the same three fields, and the two are distinct types, so entries must be copied field by
	/// field between the messages.
	/// </summary>
	public class JunshendanInfo
	{
		public uint qwThisID;
		public uint exp;
	    public uint baseid;
	} ;

	/// <summary>
	/// Six null slots until JunshendanInfo objects are created and stored in them.
	/// </summary>
	public JunshendanInfo[] junshendans = new JunshendanInfo[6];
};

public class  stExp_Junshendan_Response : stMagicUserCmd
{
    public stExp_Junshendan_Response()
	{
		byParam = GlobalMembersMagicUserCmd.EXP_JUNSENDAN_RESPONSE;
	}
	
	public class JunshendanInfo
	{
		public uint qwThisID;
		public uint exp;       //经验
        public uint baseid;
	} ;

	public JunshendanInfo[] junshendans = new JunshendanInfo[6];
};

public class  stUnbind_Junshendan : stMagicUserCmd
{
	public stUnbind_Junshendan()
	{
		byParam = 63;
	}
	
	public uint qwThisID;
} ;

public class  stUnbind_Junshendan_response : stMagicUserCmd
{
	public stUnbind_Junshendan_response()
	{
		byParam = GlobalMembersMagicUserCmd.UNBIND_JUNSENDAN_RESPONSE;
	}
	
	public uint flag;						//解除是否成功
    public uint baseid;
} ;

public class stAlchemy_response : stMagicUserCmd
{
	public stAlchemy_response()
	{
		byParam = GlobalMembersMagicUserCmd.ALCHEMY_RESPONSE;
		canAlchemy = false;
	}
	
	public bool canAlchemy;
};
}
