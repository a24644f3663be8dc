/*
 * Declares client–server property command messages, each a class deriving from stPropertyUserCmd
 * whose constructor stamps the inherited byParam with its own sub-command code. Most codes come
 * from GlobalMembersPropertyUserCmd; a few come from EProperCmd or DefineConstantsPropertyUserCmd.
 * The rest of each class is public fields, often a count field next to an array of small nested
 * row classes. Only a few classes override FromMessage or ToMessage: they call the base first and
 * then read or write their own fields in declaration order, so that order is the wire order. One
 * nested method turns a quest colour code into a bracketed eight-digit hex string.
 */
using System;
using Net;
using ICSharpCode.SharpZipLib.GZip;

using System.Text;
using Assets.Scripts.Command;
#region 0阴山02 [洛阳]

/// <summary>
/// 穿换装备
/// </summary>
public class stUplevelEquipUserCmd  : stPropertyUserCmd
{
    public uint mainEquipID;	 //要装备id

    public uint otherEquipID1;	//被装备id
                                    //0 未出来出来武器
                                    //1 铠甲
                                    //2 护腰

    public uint otherEquipID2;	//被装备id
                                    //0 未出来出来武器
                                    //1 铠甲
                                    //2 护腰

    public uint otherEquipID3;	//被装备id
                                    //0 未出来出来武器
                                    //1 铠甲
                                    //2 护腰

    public uint otherEquipID4;

    /// <summary>
    /// Only byParam is set here; the four equipment IDs keep the C# default of zero until the
    /// caller assigns them before sending.
    /// </summary>
    public stUplevelEquipUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.UPLEVEL_EQUIP_PARA;
    }
};

/// <summary>
/// 喝酒
/// </summary>
public class stDrinkWineUserCmd : stPropertyUserCmd
{
    public uint objid;
    public UInt32 price;
    public Byte flag;

    /// <summary>
    /// Zeroes the three fields explicitly; objid, price and flag stay zero unless the caller fills
    /// them.
    /// </summary>
    public stDrinkWineUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.DRINK_WINE_PARA;
        objid = 0;
        price = 0;
        flag = 0;
    }
}

public class stBuyStateForScene : stPropertyUserCmd
{
    public System.UInt32 state;
    public System.UInt32 time;
    public uint x;
    public uint y;
    /// <summary>
    /// A fixed 33-byte buffer created with the object; nothing here converts it to or from a
    /// string, so callers copy bytes into it themselves.
    /// </summary>
    public byte[] mapName = new byte[33];
    /// <summary>
    /// Sets the sub-code and zeroes state, time and coordinates; mapName keeps its zero-filled 33
    /// bytes.
    /// </summary>
    public stBuyStateForScene()
    {
        byParam = GlobalMembersPropertyUserCmd.BUY_STATE_FOR_SCENE_CS;
        state = 0;
        time = 0;
        x = 0;
        y = 0;
    }
}

public class stNotifyEnergyState : stPropertyUserCmd
{
    public Byte state;
    public System.UInt32 energy;
    /// <summary>
    /// state and energy start at zero; byParam is what marks this as the energy-state notice.
    /// </summary>
    public stNotifyEnergyState()
    {
        byParam = GlobalMembersPropertyUserCmd.NOTIFY_ENERGY_STATE_SC;
        state = 0;
        energy = 0;
    }
}


public class stEnableEnergyState : stPropertyUserCmd
{
    /// <summary>
    /// Carries no fields of its own, so the sub-code in byParam is the whole message content.
    /// </summary>
    public stEnableEnergyState()
    {
        byParam = GlobalMembersPropertyUserCmd.ENABLE_ENERGY_STATE_SC;
    }
}

public class stMoneyEnterScene : stPropertyUserCmd
{
    public uint money_id;
    public uint x;
    public uint y;
    /// <summary>
    /// Same 33-byte map-name buffer shape as in stBuyStateForScene; the bytes start as all zero.
    /// </summary>
    public byte[] mapName = new byte[33];

    public stMoneyEnterScene()
    {
        byParam = GlobalMembersPropertyUserCmd.MONEY_ENTER_SCENE_CS;
        money_id = 0;
        x = 0;
        y = 0;
    }
}

public class stNotifySoulCmd : stPropertyUserCmd
{
    public uint skillSoul;
    public stNotifySoulCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.NOTIFY_SKILL_SOUL_SC;
        skillSoul = 0;
    }
}

public class stNotifyShowMapCmd : stPropertyUserCmd
{
    public byte show;
    public stNotifyShowMapCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.NOTIFY_SHOWMAP_SC;
        show = 0;
    }
}

public class stNpcExtOwnerCmd : stPropertyUserCmd
{
    public uint size;
    public stNpcExtOwnerCmd()
    {
        // The code comes from the EProperCmd enum and is cast to byte, unlike most neighbours that
        // use GlobalMembersPropertyUserCmd constants directly.
        byParam = (byte)EProperCmd.STRUCT_DEFINE_NPC_EXT_OWNERSHIP_PROPERTY_USERCMD_PARA;
        size = 0;
    }
    public class NpcExtOwnerData
    {
        public uint tempid;
        /// <summary>
        /// Each row owns its own 33-byte owner buffer, allocated when the row is constructed.
        /// </summary>
        public byte[] owner = new byte[33];
    }
    /// <summary>
    /// Starts as an empty array rather than null, so loops over data run zero times on a fresh
    /// object; size is a separate field and this class does not keep the two in step.
    /// </summary>
    public NpcExtOwnerData[] data = new NpcExtOwnerData[0];
}

//装备接灵灌注
public class stEquipRaiseUserCmd : stPropertyUserCmd
{
    public uint dwRaiseThisID;	//装备唯一id
    public uint dwFoodThisID;	//墨石唯一id

    public stEquipRaiseUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.EQUIP_RAISE_USERCMD_PARA;
    }
};

// 灌注升阶满级装备
// 灵铠->蜕铠
// 渊精灵镯->寒魄灵镯
// 蛮兵任务装备->蛮兵任务装备升级
public class stEquipRaiseUpUserCmd : stPropertyUserCmd
{
    public uint dwRaiseUpThisID;	//装备唯一id

    public stEquipRaiseUpUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.EQUIP_RAISEUP_USERCMD_PARA;
    }
};

/// <summary>
/// 瓶颈升级
/// </summary>
public class stLimitLevelUpUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// 瓶颈等级
    /// </summary>
    public uint limit_level;                    

    public uint secondary_soul_level;           //蚀灵等级
    public uint current_top_secondary_soul_level;//当前可到达的蚀灵等级最高值
    public uint limit_opentime;                 //接口开启时间
    public uint reach_limit_time;               //满级到达时间
    public byte max_times;                      //洗点次数
    public byte used;               //原来的封印状态
    /// <summary>
    /// The listed values are as the existing comment gives them; note that 0x03 is the bitwise OR
    /// of 0x01 and 0x02.
    /// </summary>
    public byte specialLevelSeal;   //特殊等级封印状态 0x03 - 全部解除
                                    //                 0x01 - 突破后阶层等级被封印冻结
                                    //                 0x02 - 原始阶层等级被封印冻结
    public byte skysoul_state;      // 天魂状态 0 没有激活 1 1 级 2 2 级

    /// <summary>
    /// Every field is zeroed explicitly, so a fresh instance reports level 0, no seal bits and
    /// skysoul_state 0.
    /// </summary>
    public stLimitLevelUpUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.LIMIT_LEVELUP_NOTIFY_PARA;
        limit_level = 0;
        secondary_soul_level = 0;
        current_top_secondary_soul_level = 0;
        limit_opentime = 0;
        reach_limit_time = 0;
        max_times = 0;
        used = 0;
        specialLevelSeal = 0;
        skysoul_state = 0;
    }
};

public class stLimitLevelUpOpen : stPropertyUserCmd
{
    public uint level;

    public stLimitLevelUpOpen()
    {
        byParam = GlobalMembersPropertyUserCmd.LIMIT_LEVELUP_OPEN_PARA;
        level = 0;
    }
};

public class stNotifyOldenNeutralStatus : stPropertyUserCmd
{
    public Byte status;
    public Byte first_down_complete;

    /// <summary>
    /// The two status bytes are zeroed before byParam is set; the order of these assignments has no
    /// effect on the result.
    /// </summary>
    public stNotifyOldenNeutralStatus()
    {
        status = 0;
        first_down_complete = 0;
        byParam = GlobalMembersPropertyUserCmd.NOTIFY_OLDENNEUTRAL_STATUS_PARA;
    }
}
#endregion


#region 0137西域01[西安] 
public class stEquipLimitUserCmd : stPropertyUserCmd
{
    public uint dwLimitThisID;	//装备唯一id
    public uint dwStoneThisID;	//墨石唯一id
    /// <summary>
    /// A bool travels beside the two IDs; it defaults to false here, so callers must set it to
    /// choose the other mode.
    /// </summary>
    public bool isNew;          //装备洗炼
    public stEquipLimitUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.EQUIP_LIMIT_USERCMD_PARA;
        isNew = false;
    }
};
#endregion 西域01[西安]

#region 0000新手第二步 [龙城]

public class stGuideUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// Numbering starts at 1, so a trige of 0 (the constructor default) matches none of these
    /// members.
    /// </summary>
    public enum TRIGE
    {
        ENERGY_FIRST_TIME_BELOW_30 = 1,
        ENERGY_FIRST_TIME_REFRESHED = 2,
        ENERGY_FIRST_TIME_FULL = 3,
        PET_FIRST_TIME_UNHAPPY = 4,
        COUNTRYSIDE_FIRST_TIME_PLANT = 5,
    }
    /// <summary>
    /// Members take 0, 1 and 2 in order; GUIDE_MAX is 2, one past GUIDE_PET.
    /// </summary>
    public enum EnumType
    {
        GUIDE_ENERGY,
        GUIDE_PET,
        GUIDE_MAX,
    }
    /// <summary>
    /// Held as a raw uint, not as TRIGE, so comparing it with an enum member needs a cast, e.g.
    /// trige == (uint)TRIGE.PET_FIRST_TIME_UNHAPPY, which is 4.
    /// </summary>
    public uint trige;
    public EnumType type;
    public stGuideUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.GUIDE_USERCMD_PARA;
        // GUIDE_ENERGY is the zero member, so this matches the field's default value.
        type = EnumType.GUIDE_ENERGY;
        trige = 0;
    }
};
#endregion 新手第二步 [龙城]

#region 0121乱世列传03 [龙城七侠决] 

public class stLimitDurabilityUserCmd : stPropertyUserCmd
{
    public uint dwThisID;		// 装备唯一id
    public uint dwLimitDur;		// 瓶装洗耐久消耗
    public uint dwLimitMaxDur;	// 限制耐久
    public bool isChampion; //耐久洗练
    public stLimitDurabilityUserCmd()
    {
        // Uses the EProperCmd enum cast to byte; isChampion starts false and the other three IDs
        // stay zero.
        byParam = (byte)EProperCmd.STRUCT_DEFINE_EQUIP_CHAMPION_PROPERTY_USERCMD_PARA;
        isChampion = false;
    }
};

//战功在竞技场可兑换商品

/// <summary>
/// 领取竞技场兑换物品
/// </summary>
public class stReqExploitRewardUserCmd : stPropertyUserCmd
{
    public stReqExploitRewardUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.REQ_EXPLOIT_REWARD_USERCMD_PARA;
    }
}

/// <summary>
/// 幸运铜钱打开
/// </summary>
public class stRetLuckyCoinUserCmd : stPropertyUserCmd
{
    public const uint kSize = 8; // sizeof objId + sizeof type 
    public uint objid;
    public byte type;
    /// <summary>
    /// objid and type start at zero before the sub-code is stamped.
    /// </summary>
    public stRetLuckyCoinUserCmd()
    {
        objid = 0;
        type = 0;
        byParam = GlobalMembersPropertyUserCmd.RET_LUCKYCOIN_ITEMS_PARA;
    }
}
public class stReqOpenLuckyCoinUserCmd : stPropertyUserCmd
{
    public uint objid;
    public stReqOpenLuckyCoinUserCmd()
    {
        objid = 0;
        byParam = GlobalMembersPropertyUserCmd.REQ_OPEN_LUCKYCOIN_PARA;
    }
}

public class stReqXKDChangeObjectUserCmd : stPropertyUserCmd
{
    public stReqXKDChangeObjectUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.REQ_XKD_CHANGEOBJECT_USERCMD_PARA;
    }
}

public class stRetXKDChangeObjectUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// One row of the list, holding four uint values per object.
    /// </summary>
    public class ObjectItem
    {
        public uint objid;
        public uint needscore;
        public uint usedNum;
        public uint maxCount;
    }

    public uint score;
    public uint size;
    /// <summary>
    /// Empty by default; score and size are plain fields set separately from this array.
    /// </summary>
    public ObjectItem[] list = new ObjectItem[0];

    public stRetXKDChangeObjectUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.RET_XKD_CHANGEOBJECT_USERCMD_PARA;
        score = 0;
        size = 0;
    }
}

public class stStartXKDChangeObjectUserCmd : stPropertyUserCmd
{
    public uint objid;
    public uint objnum;

    /// <summary>
    /// Both objid and objnum start at zero, so a caller that forgets objnum sends zero.
    /// </summary>
    public stStartXKDChangeObjectUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.START_XKD_CHANGEOBJECT_USERCMD_PARA;
        objid = 0;
        objnum = 0;
    }
}

public class stPracticeForEquipUserCmd : stPropertyUserCmd
{
    public uint equipid;
    public stPracticeForEquipUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.PRACTICE_FOR_EQUIP_PARA;
        equipid = 0;
    }
}

//战功兑换经验
public class stExploitForExpUserCmd : stPropertyUserCmd
{
    public uint exchangeType;
    public stExploitForExpUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.EXPLOIT_FOR_EXP_PARA;
        exchangeType = 0;
    }
}


//请求战功兑换经验的信息
public class stReqInfoExploitForExpUserCmd : stPropertyUserCmd
{
    public uint dayCount;
    public uint weekCount;
    public uint dayLimit;
    public uint weekLimit;
    public uint levelLimit;
    public uint exploit;
    /// <summary>
    /// All six counters and limits start at zero; they are plain fields with no checks between
    /// them.
    /// </summary>
    public stReqInfoExploitForExpUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.REQ_INFO_EXPLOIT_FOR_EXP_PARA;
        dayCount = 0;
        weekCount = 0;
        dayLimit = 0;
        weekLimit = 0;
        levelLimit = 0;
        exploit = 0;
    }
} 
#endregion 乱世列传03 [龙城七侠决]

#region 位置：0218乱世列传02 [九华]

//服务器发送npc称号通知
public class stNpcCaptionCmd : stPropertyUserCmd
{
    public uint size;
    public stNpcCaptionCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.NPC_CAPTION_PARA;
        size = 0;
    }
    public class NpcCaptionData
    {
        public uint tempid;
        /// <summary>
        /// Each caption row gets its own 65-byte buffer, larger than the 33-byte name buffers used
        /// elsewhere in this file.
        /// </summary>
        public byte[] caption = new byte[65];
    }
    /// <summary>
    /// Empty array by default, with size kept as a separate field, matching the stNpcExtOwnerCmd
    /// layout.
    /// </summary>
    public NpcCaptionData[] data = new NpcCaptionData[0];
}


//焰魂异闻（战功兑换经验）

//战功兑换经验
public class stFlameExploitForExpUserCmd : stPropertyUserCmd
{
    public uint exchangeType;
    public stFlameExploitForExpUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.FLAME_EXPLOIT_FOR_EXP_PARA;
        exchangeType = 0;
    }
}


//请求战功兑换经验的信息
public class stReqInfoFlameExploitForExpUserCmd : stPropertyUserCmd
{
    public uint dayCount;
    public uint weekCount;
    public uint dayLimit;
    public uint weekLimit;
    public uint levelLimit;
    public uint flameExploit;
    /// <summary>
    /// Same six-field layout as stReqInfoExploitForExpUserCmd, except that the last field is
    /// flameExploit and the sub-code differs.
    /// </summary>
    public stReqInfoFlameExploitForExpUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.REQ_INFO_FLAME_EXPLOIT_FOR_EXP_PARA;
        dayCount = 0;
        weekCount = 0;
        dayLimit = 0;
        weekLimit = 0;
        levelLimit = 0;
        flameExploit = 0;
    }
}


public class stCanUseScrollSkillObjectCmd : stPropertyUserCmd
{
    public uint thisID;
    public uint objectID;
    /// <summary>
    /// Both IDs start at zero.
    /// </summary>
    public stCanUseScrollSkillObjectCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.CAN_USE_SCROLL_SKILL_OBJECT_S;
        thisID = 0;
        objectID = 0;
    }
}
#endregion 位置：0218乱世列传02 [九华]

#region 位置：0283太阴雪01 [骊山]

//计数器
public class stReqClientDataUserCmd : stPropertyUserCmd
{
    public uint uid;

    public stReqClientDataUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.REQ_CLIENT_DATA_PARA;
        uid = 0;
    }
}

//计数器
public class stClientDataUserCmd : stPropertyUserCmd
{
    public uint uid;
    public uint size;
    /// <summary>
    /// Starts empty; uid and size are separate fields and nothing in this class sizes data from
    /// size.
    /// </summary>
    public byte[] data = new byte[0];	//byData保存相关ClientData数据

    public stClientDataUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.CLIENT_DATA_PARA;
        uid = 0;
        size = 0;
    }
}

#endregion 位置：0283太阴雪01 [骊山]

#region v1.0.22 又一写问题 [骊山]
public class stNotifyWorldGloryValue : stPropertyUserCmd
{
    public uint glory_value;

    /// <summary>
    /// Chains to the one-argument constructor with 0, so both constructors set byParam the same
    /// way.
    /// </summary>
    public stNotifyWorldGloryValue() : this(0)
    {
    }

    /// <summary>
    /// Sets the value first, then the sub-code; the value is stored as given, including 0.
    /// </summary>
    public stNotifyWorldGloryValue(uint val)
    {
        glory_value = val;
        byParam = GlobalMembersPropertyUserCmd.NOTIFY_WORLD_GLORY_VALUE;
    }
}
#endregion v1.0.22 又一写问题 [骊山]

#region v1.0.22 债号 [骊山]
public class stNotifyBindMoneyLimit : stPropertyUserCmd
{
    public uint bindmoney_limit;

    /// <summary>
    /// Chains to the one-argument constructor with 0, so byParam is set in one place.
    /// </summary>
    public stNotifyBindMoneyLimit() : this(0)
    {
    }

    public stNotifyBindMoneyLimit(uint val)
    {
        bindmoney_limit = val;
        byParam = GlobalMembersPropertyUserCmd.NOTIFY_BINDMONEY_LIMIT;
    }

    /// <summary>
    /// The base reads its header first, then one uint32 is taken for the limit; reordering these
    /// would misread the message.
    /// </summary>
    public override void FromMessage(UMessage message)
    {
        base.FromMessage(message);
        bindmoney_limit = message.ReadUInt32();
    }
}
#endregion v1.0.22 债号 [骊山]

#region Begin emu 又一写问题
public class stClearAllAccelKeyUserCmd : stPropertyUserCmd
{
    public stClearAllAccelKeyUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.CLEAR_ALLACCELKEY_USERCMD_PARA;
    }
}
#endregion

#region Begin 程序暂时缺失
public class stReqLevelSealListBoardUserCmd : stPropertyUserCmd
{
    public stReqLevelSealListBoardUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.REQUSET_LEVELSEALLISTBOARD_USERCMD_PARA;
    }
}
/// <summary>
/// Reply holding a rank and a list of rows; size is a byte, so it can state at most 255 rows.
/// </summary>
public class stRetLevelSealListBoardUserCmd : stPropertyUserCmd
{
    public class stUserData
    {
        public int country;
        public ushort primaryLevel;
        public ushort secondaryLevel;
        /// <summary>
        /// Every row owns a separate 33-byte name buffer.
        /// </summary>
        public byte[] szName = new byte[33]; //名称
    }
    public uint rank;//名次
    public byte size;//数据集大小
    /// <summary>
    /// Empty by default; filling it does not update size.
    /// </summary>
    public stUserData[] data=new stUserData[0];
    public stRetLevelSealListBoardUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.RETURN_LEVELSEALLISTBOARD_USERCMD_PARA;
        rank = 0;
        size = 0;
    }
}
#endregion End 程序暂时缺失

#region v1.0.23
public class stNotifyAccumExpLimitUserCmd : stPropertyUserCmd
{
    public ulong limit;
    
    public stNotifyAccumExpLimitUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.NOTIFY_ACCUMEXP_LIMIT_USERCMD_PARA;
        limit = 0;
    }
}
#endregion v1.0.23

//开启系统商店
#region v1.0.34 [鄱阳湖畔]
public class stReqSysShopItemsUserCmd : stPropertyUserCmd
{
    public stReqSysShopItemsUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.REQ_SYSSHOP_ITEMS_PARA;
    }
}

public class stRetSysShopItemsUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// Row type whose constructor zeroes every field, including both 64-bit prices.
    /// </summary>
    public class Data
    {
        public uint obj_id;
        public byte kind;
        public byte upgrade;
        public uint current_num;
        public uint max_num;
        public ulong buy_price;
        public ulong sell_price;
        public Data()
        {
            obj_id = 0;
            kind = 0;
            upgrade = 0;
            current_num = 0;
            max_num = 0;
            buy_price = 0;
            sell_price = 0;
        }
    };
    /// <summary>
    /// A ushort count, so it can state up to 65535 rows; data starts empty and is not resized from
    /// it.
    /// </summary>
    public ushort size;
    public Data[] data = new Data[0];
    public stRetSysShopItemsUserCmd()
    {
        size = 0;
        byParam = GlobalMembersPropertyUserCmd.RET_SYSSHOP_ITEMS_PARA;
    }
}
#endregion

#region v1.0.34 [鄱阳湖畔] 打折商品

/// <summary>
/// Request carrying an item ID, a count and a 64-bit price, all zeroed before the sub-code is set.
/// </summary>
public class stSellToSysShopUserCmd : stPropertyUserCmd
{
	public uint dwThisID;
	public uint num;
	public ulong price;
	public stSellToSysShopUserCmd()
	{
		dwThisID = 0;
		num = 0;
		price = 0;
		byParam = GlobalMembersPropertyUserCmd.SELL_TO_SYSSHOP_PARA;
	}
}

/// <summary>
/// Mirrors the shop row fields obj_id, kind and upgrade, plus num and a 64-bit price; every field
/// starts at zero.
/// </summary>
public class stBuyFromSysShopUserCmd : stPropertyUserCmd
{
	public uint obj_id;
	public byte kind;
	public byte upgrade;
	public uint num;
	public ulong price;
	public stBuyFromSysShopUserCmd()
	{
		obj_id = 0;
		kind = 0;
		upgrade = 0;
		num = 0;
		price = 0;
		byParam = GlobalMembersPropertyUserCmd.BUY_FROM_SYSSHOP_PARA;
	}
}
#endregion

//场景清空所有物品
public class stClearAllObjectUserCmd : stPropertyUserCmd
{
	/// <summary>
	/// Has no payload, so byParam alone identifies the request.
	/// </summary>
	public stClearAllObjectUserCmd()
	{
		byParam = GlobalMembersPropertyUserCmd.CLEAR_ALL_OBJECT_PARA;
	}
}

//鄱阳湖畔

//请求查询离线经验信息
public class stReqOfflineExpInfoUserCmd : stPropertyUserCmd
{
    public stReqOfflineExpInfoUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.REQ_OFFLINE_EXP_INFO_PARA;
    }
}


//返回离线经验信息
public class stRetOfflineExpInfoUserCmd : stPropertyUserCmd
{
    public ulong accum_exp;				//累积待领取的经验，尽在首次登陆下发，其它情况下都是0
    public uint overflow_energy;		//溢出体力，并在打完怨气会后，计算合并到离线经验里
    public uint wcguard_point;			//守关积分，离线信息查询展示积分，只在登陆时发，其他情况下都是0
    public uint citan_point;			//刺探积分，离线信息查询展示积分，只在登陆时发，其他情况下都是0
    public uint baozang_point;			//宝藏积分，离线信息查询展示积分，只在登陆时发，其他情况下都是0
    public uint jytask_point; //军营护送奖励积分
    public uint wine_num;  // 灵酒数量，在喝完灵酒后，展现喝完后灵酒个数
    public uint fruit_num;				//蟠桃数量，并在吃完蟠桃后，合并到离线经验里
    public uint paper_num;				//仙人试新编数量，并在打完仙人试后，合并到离线经验里
    public uint level_limit;				//当前经验等级上限，总是下发
    public ulong buyrate_money1;			//银票翻倍需要金钱
    public ulong buyrate_money2;			//金票翻倍需要金钱
    public ulong overflow_energy_exp;		//满体力的离线经验，只在登录或者升级时下发
    public uint max_fruit; //离线挂机可以吃蟠桃的最大数量(不会溢出体力)
    public uint max_paper; //离线挂机可以打仙人试新编的最大数量(不会溢出体力)
    public uint active_award; //活跃度奖励积分
    public uint jytask_count; //军营护送领取离线经验次数
    /// <summary>
    /// Zeroes all seventeen fields, though in an order different from their declarations; the order
    /// has no effect.
    /// </summary>
    public stRetOfflineExpInfoUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.RET_OFFLINE_EXP_INFO_PARA;
        accum_exp = 0;
        overflow_energy = 0;
        wcguard_point = 0;
        citan_point = 0;
        baozang_point = 0;
        buyrate_money1 = 0;
        buyrate_money2 = 0;
        overflow_energy_exp = 0;
        wine_num = 0;
        fruit_num = 0;
        paper_num = 0;
        level_limit = 0;
        max_fruit = 0;
        max_paper = 0;
        active_award = 0;
        jytask_point = 0;
        jytask_count = 0;
    }
};

//领取离线经验
public class stReqOfflineExpAwardUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// Both bytes start at 0, which is not among the values listed in the existing comments, so
    /// callers must set them.
    /// </summary>
    public Byte type;	//1-银票
    //2-金票
    public Byte flag;  //1-領取離線經驗 2-使用離線的次數自動體力倍化

    public stReqOfflineExpAwardUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.REQ_OFFLINE_EXP_AWARD_PARA;
        type = 0;
        flag = 0;
    }
};

//直接购买物品 仅做查值用 不入不出
public class stReqDirectlyBuyItem : stPropertyUserCmd
{
    public uint obj_id;
    public uint num;
    /// <summary>
    /// Both values start at zero before the sub-code is assigned.
    /// </summary>
    public stReqDirectlyBuyItem()
    {
        obj_id = 0;
        num = 0;
        byParam = GlobalMembersPropertyUserCmd.REQ_DIRECTLY_BUY_ITEM_PARA;
    }
};

//请求直接购买物品价格
public class stReqDirectlyBuyPrice : stPropertyUserCmd
{
    public stReqDirectlyBuyPrice()
    {
        byParam = GlobalMembersPropertyUserCmd.REQ_DIRECTLY_BUY_PRICE_PARA;
    }
};

//直接购买物品价格
public class stRetDirectlyBuyPrice : stPropertyUserCmd
{
    public class Data
    {
        public uint obj_id;
        public ulong price;
        public Data()
        {
            obj_id = 0;
            price = 0;
        }
    };
    public uint num;
    /// <summary>
    /// Starts empty; num is a separate count field.
    /// </summary>
    public Data[] data = new Data[0];
    public stRetDirectlyBuyPrice()
    {
        num = 0;
        byParam = GlobalMembersPropertyUserCmd.RET_DIRECTLY_BUY_PRICE_PARA;
    }
}

#region 圣域巡礼3
//确认特惠折扣降低
public class stConfirmDiscountLevelup : stPropertyUserCmd
{
    public uint rate;
    public ulong store_exp;

    /// <summary>
    /// rate and store_exp start at zero.
    /// </summary>
    public stConfirmDiscountLevelup()
    {
        rate = 0;
        store_exp = 0;
        byParam = GlobalMembersPropertyUserCmd.CONFIRM_DISCOUNT_LEVELUP_PARA;
    }
}
#endregion 圣域巡礼3

//素材兑换
public class stSwapObjectListPropertyUserCmd : stPropertyUserCmd
{
    public class SwapObject
    {
        public uint qwThisID;
        /// <summary>
        /// Each SwapObject creates its own stObjectLocation, so dst is never null on a freshly
        /// built row.
        /// </summary>
        public stObjectLocation dst = new stObjectLocation();
    }

    public uint dwNum;
    public SwapObject[] list = new SwapObject[0];
    public stSwapObjectListPropertyUserCmd()
    {
        dwNum = 0;
        // This code comes from DefineConstantsPropertyUserCmd rather than
        // GlobalMembersPropertyUserCmd; dwNum starts at 0 and list is empty.
        byParam = DefineConstantsPropertyUserCmd.SWAPUSEROBJECTLIST_PROPERTY_USERCMD_PARAMETER_C;
    }
}
#region GM命令
//查询全部禁言的
public class stAllUserList
{
    public uint ip;
    public uint userid;
    public uint level;
    /// <summary>
    /// A 32-byte name buffer, one byte shorter than the 33-byte name buffers in most other rows.
    /// </summary>
    public byte[] name = new byte[32];
    public stAllUserList()
    {
        ip = 0;
        userid = 0;
        level = 0;
    }
};

public class stShowAllUserCmd : stPropertyUserCmd
{
    public uint size;
    public byte flag;
    public byte batch;
    public stAllUserList[] AllUserList = new stAllUserList[0];
    /// <summary>
    /// size, flag and batch start at zero and AllUserList starts empty.
    /// </summary>
    public stShowAllUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.SHOW_ALLUSER_USERCMD_PARA;
        size = 0;
        flag = 0;
        batch = 0;
    }
}

/// <summary>
/// Row type pairing a country ID with a map ID; both start at zero.
/// </summary>
public class st_needmap
{
    public uint countryid;
    public uint mapid;
    public st_needmap()
    {
        countryid = 0;
        mapid = 0;
    }
}
public class stGmFenghaoUserCmd : stPropertyUserCmd
{
    public uint size;
    /// <summary>
    /// Empty by default; size is set independently.
    /// </summary>
    public st_needmap[] maplist = new st_needmap[0];
    public stGmFenghaoUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.GM_FENGHAO_USERCMD_PARA;
        size = 0;
    }
}

/// <summary>
/// Like st_needmap but with a 32-byte map-name buffer added.
/// </summary>
public class st_mapinfo
{
    public uint countryid;
    public uint mapid;
    public byte[] mapname = new byte[32];
    public st_mapinfo()
    {
        countryid = 0;
        mapid = 0;
    }
}
public class stMapinfoCmd : stPropertyUserCmd
{
    public uint size;
    /// <summary>
    /// Empty by default, with size as a separate count.
    /// </summary>
    public st_mapinfo[] mapinfo = new st_mapinfo[0];
    public stMapinfoCmd()
    {
        size = 0;
        byParam = DefineConstantsPropertyUserCmd.GM_MAPINFO_USERCMD_PARA;
    }

}
#endregion

#region 剧情甄选03 [醴陵]
//铁核升星
public class stEquipTankUpUserCmd : stPropertyUserCmd
{
    

    public uint dwEquipTankThisID;	// 铁核唯一id

    /// <summary>
    /// Only the sub-code is set; the ID keeps its default zero.
    /// </summary>
    public stEquipTankUpUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.EQUIP_TANK_USERCMD_PARA;
    }
};
#endregion //剧情甄选03 [醴陵]

#region 最新活动01

public class stNotifyZoneOpenTimeUserCmd : stPropertyUserCmd
{
    public uint opentime;
    public uint protecttime;

    /// <summary>
    /// Both time values start at zero.
    /// </summary>
    public stNotifyZoneOpenTimeUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.NOTIFY_ZONE_OPENTIME_USERCMD_PARA;
        opentime = 0;
        protecttime = 0;
    }
}

public class stShowAdditonEmotionUserCmd : stPropertyUserCmd
{
    public uint type;

    public stShowAdditonEmotionUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.SHOW_ADDITION_EMOTION_USERCMD_PARA;
        type = 0;
    }
};
#endregion

#region 活动02101
//配饰旁白01的内容

//配饰升级
public class stUpgradeMantleUserCmd : stPropertyUserCmd
{
    public uint left_obj;
    public uint right_obj;
    /// <summary>
    /// Both object IDs start at zero.
    /// </summary>
    public stUpgradeMantleUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.UPGRADE_MANTLE_USERCMD_PARA;
        left_obj = 0;
        right_obj = 0;
    }
    
};
#endregion

//配饰刷新
public class stRefreshMantleUserCmd : stPropertyUserCmd
{
    public uint left_obj;
    public uint right_obj;

    /// <summary>
    /// Same two-field shape as stUpgradeMantleUserCmd; only the sub-code tells the two apart.
    /// </summary>
    public stRefreshMantleUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.REFRESH_MANTLE_USERCMD_PARA;
        left_obj = 0;
        right_obj = 0;
    }
    
};

//武将升阶

public class stUserUpgradeUserCmd : stPropertyUserCmd
{
    public uint obj_id;
    public uint stars;
    public uint charID;
    /// <summary>
    /// obj_id, stars and charID start at zero.
    /// </summary>
    public stUserUpgradeUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.USER_UPGRAD_EQUIP_USERCMD_PARA;
        obj_id = 0;
        stars = 0;
        charID = 0;
    }
};

public class stRefreshHorseFashionUserCmd : stPropertyUserCmd
{
    public uint thisID;
    public uint materialid;

    /// <summary>
    /// thisID and materialid start at zero.
    /// </summary>
    public stRefreshHorseFashionUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.REFRESH_HORSEFASHION_USERCMD_PARA;
        thisID = 0;
        materialid = 0;
    }
}

#region 圣域巡礼3

public class stSetAutoFeedHorseCmd : stPropertyUserCmd
{
    public byte bySwitch;
    public byte bySetting;

    /// <summary>
    /// Both setting bytes start at zero.
    /// </summary>
    public stSetAutoFeedHorseCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.SET_AUTO_FEED_HORSE_PARA_C;
        bySwitch = 0;
        bySetting = 0;
    }
}
#endregion 圣域巡礼3

#region 乱世列传04
#region 乱世列传04_今日福缘
public class stReqTodayLuckStatusUserCmd : stPropertyUserCmd
{
    public byte flag;       // flag = 0 表示仅获得今日福缘状况，flag = 1 表示同时刷新自己的福缘
    public stReqTodayLuckStatusUserCmd()
    {
        flag = 0;
        byParam = GlobalMembersPropertyUserCmd.REQ_TODAY_LUCK_STATUS_PARA;
    }
    /// <summary>
    /// The base header is written first and then the single flag byte; this is the only payload
    /// this request adds.
    /// </summary>
    public override void ToMessage(UMessage message)
    {
        base.ToMessage(message);
        message.WriteByte(flag);
    }
}

public class stAnsTodayLuckStatusUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// One row of member luck data, read field by field in its own FromMessage.
    /// </summary>
    public class SeptData
    {
        public uint uid;
        public byte[] name = new byte[33];
        public ushort luck;
        public ushort help_num;
        public ushort behelp_num;
        public ushort quest_id;
        public ushort quest_color;
        public uint remark_id;
        public byte state;
        public SeptData()
        {
            uid = 0;
            luck = 0;
            help_num = 0;
            behelp_num = 0;
            quest_id = 0;
            quest_color = 0;
            remark_id = 0;
            state = 0;
        }

        /// <summary>
        /// Maps quest_color 1 to 5 to fixed COLOR_ARGB values, moves the top byte of the 32-bit
        /// result to the bottom, and formats it as eight hex digits inside square brackets.
        /// </summary>
        public string GetColorDes()
        {
            // Any quest_color outside 1 to 5, including 0, keeps this all-ones value; after the
            // byte move it is still 0xFFFFFFFF, giving "[ffffffff]".
            uint color = uint.MaxValue;
            switch (quest_color)
            {
                case 1:
                    color = Assets.Scripts.Command.GlobalMembersChatUserCmd.COLOR_ARGB(255, 255, 255, 255);
                    break;
                case 2:
                    color = Assets.Scripts.Command.GlobalMembersChatUserCmd.COLOR_ARGB(255, 5, 185, 255);
                    break;
                case 3:
                    color = Assets.Scripts.Command.GlobalMembersChatUserCmd.COLOR_ARGB(255, 255, 250, 0);
                    break;
                case 4:
                    color = Assets.Scripts.Command.GlobalMembersChatUserCmd.COLOR_ARGB(255, 0, 255, 0);
                    break;
                case 5:
                    color = Assets.Scripts.Command.GlobalMembersChatUserCmd.COLOR_ARGB(255, 221, 19, 255);
                    break;
            }
            // Rotates left by eight bits: the top byte moves to the lowest position, so 0x11223344
            // becomes 0x22334411; the two shifted parts do not overlap, so + acts like |.
            color = (color << 8) + (color >> 24);
            StringBuilder buf = new StringBuilder();
            buf.Append("[");
            // Hex conversion gives lowercase digits with no leading zeros, so 0x00ABCDEF becomes
            // "abcdef".
            string tmp = System.Convert.ToString(color, 16);            
            // Pads to exactly eight digits: for "abcdef" the loop adds two zeros, giving
            // "[00abcdef]"; tmp does not change in the loop, so its bound stays fixed.
            if(tmp.Length < 8)
            {
                for(int i=0; i<(8-tmp.Length); i++)
                {
                    buf.Append("0");
                }
            }
            buf.Append(tmp);
            buf.Append("]");
            return buf.ToString();
        }
        /// <summary>
        /// Reads the nine fields in declaration order; the parent message calls this once per row,
        /// so any change to this order shifts every later row.
        /// </summary>
        public void FromMessage(UMessage message)
        {
            uid = message.ReadUInt32();
            // Fills the preallocated name array in place instead of replacing it.
            message.ReadBytes(name);
            luck = message.ReadUInt16();
            help_num = message.ReadUInt16();
            behelp_num = message.ReadUInt16();
            quest_id = message.ReadUInt16();
            quest_color = message.ReadUInt16();
            remark_id = message.ReadUInt32();
            state = message.ReadByte();
        }
    }
    public byte flag;       // flag = 0 表示个人福缘 flag = 1 表示帮派福缘
    public uint uid;        // 用户ID 若flag=1 表示自己的福缘，其他表示帮派成员福缘
    public ulong quest_exp; // 今日福缘额外奖励经验
    public byte refresh_self; // 可以刷新自己的福缘 如果=1 则会等于 flag
    public ushort sept_data_size;
    public SeptData[] sept_data = new SeptData[0];    
    public stAnsTodayLuckStatusUserCmd()
    {
        flag = 0;
        uid = 0;
        quest_exp = 0;
        refresh_self = 0;
        sept_data_size = 0;
        byParam = GlobalMembersPropertyUserCmd.ANS_TODAY_LUCK_STATUS_PARA;
    }

    /// <summary>
    /// Reads the header through the base, then flag, uid, quest_exp, refresh_self and the row
    /// count, followed by that many rows.
    /// </summary>
    public override void FromMessage(UMessage message)
    {
        base.FromMessage(message);
        flag = message.ReadByte();
        uid = message.ReadUInt32();
        quest_exp = message.ReadUInt64();
        refresh_self = message.ReadByte();
        sept_data_size = message.ReadUInt16();
        // When the count is zero the array is left untouched, so a fresh instance keeps its empty
        // array while a reused one keeps its earlier rows.
        if(sept_data_size > 0)
        {
            // Allocates exactly sept_data_size rows; because the loop uses Length, the number of
            // rows read always equals the count read just before.
            sept_data = new SeptData[sept_data_size];
            for(int i=0; i<sept_data.Length; i++)
            {
                // Each row is built fresh before reading, so its 33-byte name buffer exists when
                // SeptData.FromMessage fills it.
                sept_data[i] = new SeptData();
                sept_data[i].FromMessage(message);
            }
        }
    }
}
#endregion 乱世列传04_今日福缘
#endregion

#region 乱世列传05
public class stReqRefreshRandomQuestUserCmd : stPropertyUserCmd
{
    public uint uid;    // 请求刷新任务的对象ID

    public stReqRefreshRandomQuestUserCmd()
    {
        uid = 0;
        byParam = GlobalMembersPropertyUserCmd.REQ_REFRESH_RANDOM_QUEST_PARA;
    }
    /// <summary>
    /// Writes the base header and then the 32-bit uid; uid defaults to 0 if the caller leaves it
    /// unset.
    /// </summary>
    public override void ToMessage(UMessage message)
    {
        base.ToMessage(message);
        message.WriteUInt32(uid);
    }
}

public class stReqRandomQuestHistoryUserCmd : stPropertyUserCmd
{    
    public stReqRandomQuestHistoryUserCmd()
    {        
        byParam = GlobalMembersPropertyUserCmd.REQ_RANDOM_QUEST_HISTORY_PARA;
    }
}

public class stAnsRandomQuestHistoryUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// One history row with two ushort quest fields and two uint values, all zeroed by its
    /// constructor.
    /// </summary>
    public class Data
    {
        public ushort quest_id;
        public ushort quest_color;
        public uint timestamp;
        public uint remark_id;
        public Data()
        {
            quest_id = 0;
            quest_color = 0;
            timestamp = 0;
            remark_id = 0;
        }
    }

    public ushort size;
    /// <summary>
    /// Empty by default; size is a separate ushort field and the constructor leaves it at its
    /// default of 0.
    /// </summary>
    public Data[] data = new Data[0];
    public stAnsRandomQuestHistoryUserCmd()
    {        
        byParam = GlobalMembersPropertyUserCmd.ANS_RANDOM_QUEST_HISTORY_PARA;
    }
}

public class stReqRandomQuestHelpMeListUserCmd : stPropertyUserCmd
{
    public byte flag; // 0 全部福缘回报 其他值 待扩展

    public stReqRandomQuestHelpMeListUserCmd()
    {
        flag = 0;
        byParam = GlobalMembersPropertyUserCmd.REQ_RANDOM_QUEST_HELPME_LIST_PARA;
    }
}

/// <summary>
/// Reply listing rows of old and new quest IDs and colours with a 33-byte name; flag and size start
/// at zero.
/// </summary>
public class stAnsRandomQuestHelpMeListUserCmd : stPropertyUserCmd
{
    public class Data
    {
        public ushort luck;
        public ushort old_quest_id;
        public ushort old_quest_color;
        public ushort new_quest_id;
        public ushort new_quest_color;
        public byte[] name = new byte[33];
        public Data()
        {
            luck = 0;
            old_quest_id = 0;
            old_quest_color = 0;
            new_quest_id = 0;
            new_quest_color = 0;
        }
    }
    public byte flag;
    public ushort size;
    /// <summary>
    /// Starts empty and is not resized from size in this class.
    /// </summary>
    public Data[] data = new Data[0];
    public stAnsRandomQuestHelpMeListUserCmd()
    {
        flag = 0;
        size = 0;
        byParam = GlobalMembersPropertyUserCmd.ANS_RANDOM_QUEST_HELPME_LIST_PARA;
    }
}

public class stNotifyRandomQuestRefreshUserCmd : stPropertyUserCmd
{
    public byte type;                   // 类型，0 个人福缘 1 发送帮福缘
    public uint uid;
    public byte[] name = new byte[33];
    public ushort luck;
    public ushort old_quest_id;
    public ushort old_quest_color;
    public ushort new_quest_id;
    public ushort new_quest_color;
    public stNotifyRandomQuestRefreshUserCmd()
    {
        type = 0;
        uid = 0;
        luck = 0;
        old_quest_id = 0;
        old_quest_color = 0;
        new_quest_id = 0;
        new_quest_color = 0;
        byParam = GlobalMembersPropertyUserCmd.NOTIFY_RANDOM_QUEST_REFRESH_PARA;
    }
    /// <summary>
    /// Reads type, uid, the 33-byte name and five ushort fields in declaration order after the base
    /// header; the name is filled in place, so the uint32 and ushort reads around it depend on its
    /// position.
    /// </summary>
    public override void FromMessage(UMessage message)
    {
        base.FromMessage(message);
        type = message.ReadByte();
        uid = message.ReadUInt32();
        message.ReadBytes(name);
        luck = message.ReadUInt16();
        old_quest_id = message.ReadUInt16();
        old_quest_color = message.ReadUInt16();
        new_quest_id = message.ReadUInt16();
        new_quest_color = message.ReadUInt16();
    }
}

public class stNotifyRandomQuestDescUserCmd : stPropertyUserCmd
{
    public uint from_uid;           // 求助者ID
    public uint to_uid;             // 可帮助者ID
    public byte[] from_name = new byte[33]; // 求助者名称
    public byte[] to_name = new byte[33]; // 可帮助者名称
    /// <summary>
    /// A fixed 100-byte buffer, longer than the two 33-byte name buffers above it.
    /// </summary>
    public byte[] desc = new byte[100]; // 详细信息

    /// <summary>
    /// Only the two IDs are zeroed; the three byte buffers start zero-filled from their
    /// initializers.
    /// </summary>
    public stNotifyRandomQuestDescUserCmd()
    {
        from_uid = 0;
        to_uid = 0;
        byParam = GlobalMembersPropertyUserCmd.NOTIFY_RANDOM_QUEST_DESC_PARA;
    }
}

public class stReqAcceptRandomQuestUserCmd : stPropertyUserCmd
{
    public byte type;               // 0 连续接福缘 would be flag in future

    /// <summary>
    /// type starts at 0, the value the existing comment describes.
    /// </summary>
    public stReqAcceptRandomQuestUserCmd()
    {
        type = 0;
        byParam = GlobalMembersPropertyUserCmd.REQ_ACCEPT_RANDOM_QUEST_PARA;
    }
}

#endregion

#region v1.01.81
//客户端道具计时
public class stNpcClockDelayCmd : stPropertyUserCmd
{
    /// <summary>
    /// One timer row; colocktype is a ushort whose meaning the existing comment gives.
    /// </summary>
    public class NpcClockData
    {
        public ushort colocktype;//时间类型:0延迟，1定时
        public uint tempid;//人物ID
        public uint clocktime;//持续时间
    }
    public uint size;//数量
    /// <summary>
    /// Empty by default; size is the separate count and this class does not fill clockData from it.
    /// </summary>
    public NpcClockData[] clockData = new NpcClockData[0];

    /// <summary>
    /// The sub-code here comes from NPC_CLOCK_DELAY_PARA_S, and size starts at zero.
    /// </summary>
    public stNpcClockDelayCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.NPC_CLOCK_DELAY_PARA_S;
        size = 0;
    }


}
#endregion v1.01.81
