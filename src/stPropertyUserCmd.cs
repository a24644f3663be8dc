/*
 * Declares the payload classes of the property command family and a few plain record types used
 * inside them, such as suit layouts, name-change records, cooldown entries and NPC clock entries.
 * Each class derived from stPropertyUserCmd picks its sub-command code by assigning byParam in its
 * constructor and exposes public fields for the data that goes with that code. The codes come from
 * three places: DefineConstantsPropertyUserCmd values cast with (byte), which in C#'s default
 * unchecked context keeps only the low eight bits; GlobalMembersPropertyUserCmd values assigned
 * with no cast; and plain integer literals. Variable-length payloads pair a count field (count,
 * size, num, textLength or datalen) with an array that starts empty, and nothing here ties the two
 * together. Fixed-size text is held in zero-filled byte buffers, most of them 32 bytes; arrays of
 * class types start with null slots, while arrays of numbers start zeroed.
 */
using Assets.Scripts.Command;

//////////////////////////////////////////////////////////////////////////
//响应属性面板；
public class stResponsePropertyUserCmd : stPropertyUserCmd
{
    //消息类别
    public byte kind;
    //状态；
    public byte status;
    //----------------
    public stResponsePropertyUserCmd()
    {
        // Only the sub-command code is assigned here; kind and status keep C#'s default of 0 until
        // a reader or sender fills them.
        byParam = (byte)DefineConstantsPropertyUserCmd.RESPONSE_PROPERTY_USERCMD_PARA;
    }
}
///////////////////////////////////////////////////////////////////////////////
//培养；
public class stRecastPropertyUserCmd : stPropertyUserCmd
{
    //装备T；
    public uint thisid;
    //宝石种类记数；
    public uint count;
    //行为；
    public ushort action;
    //是否需要紫晶 1-不需要   0-需要；
    public byte Nopurple;
    //灵魂链装备转换类型：
    public byte modity_soul_chain_type;
    // 类型ID 数量
    public class material
    {
        // 类型ID
        public uint gem_id;
        //等级
        public byte gem_level;
        //类型数量；
        public byte gem_num;
        // 是否是工资材料
        public byte is_salary;
        /// <summary>
        /// Every field is zeroed explicitly, which gives the same values C# would assign by
        /// default, so a fresh entry means gem 0, level 0, quantity 0, not salary material.
        /// </summary>
        public material()
        {
            gem_id = 0;
            gem_level = 0;
            gem_num = 0;
            is_salary = 0;
        }
    }
    /// <summary>
    /// Starts as an empty array rather than null, so list.Length reads as 0 with no null check.
    /// count is a separate field, and nothing in this class keeps it equal to list.Length, so code
    /// that fills one must set the other.
    /// </summary>
    public material[] list = new material[0];

    public stRecastPropertyUserCmd()
    {
        // The other payload fields are reset below, but thisid is left at its default 0 and list
        // keeps the empty array from its initializer.
        byParam = (byte)DefineConstantsPropertyUserCmd.RECAST_PROPERTY_USERCMD_PARA;

        action = 0;//培养；
        count = 0;
        Nopurple = 0;
        modity_soul_chain_type = 0;
    }
}
///////////////////////////////////////////////////////////////////////////////
//攻城令 (专用命令)；
public class stSignetOfKingPropertyUserCmd : stPropertyUserCmd
{
    //ID
    public uint qwThisID;//攻城令ID；
    //行为
    public byte isKillerPosition;
    //地图名
    public class SiteInfo
    {
        /// <summary>
        /// Fixed 32-byte map name buffer; bytes the name does not use stay zero.
        /// </summary>
        public byte[] strMapName = new byte[32];
        /// <summary>
        /// Two coordinate slots, indices 0 and 1, both zero until set.
        /// </summary>
        public uint[] position = new uint[2];
    }
    /// <summary>
    /// Built together with the command, so siteInfo and both of its arrays are non-null on any new
    /// instance.
    /// </summary>
    public SiteInfo siteInfo = new SiteInfo();


    public stSignetOfKingPropertyUserCmd()
    {
        // The code comes from GlobalMembersPropertyUserCmd with no cast, so that member must
        // already convert implicitly to byParam's type; qwThisID and siteInfo are left as their
        // initializers made them.
        byParam = GlobalMembersPropertyUserCmd.SIGNET_OF_KING_PROPERTY_USERCMD_PARA;

        isKillerPosition = 0;
    }

};

///////////////////////////////////////////////////////////////////////////////
//幽冥套装元素
public class suitElement
{
    public uint qwThisID;
    /// <summary>
    /// dst is allocated up front, so any suitElement that exists has a location object. The element
    /// itself may still be a null slot inside the suit arrays below.
    /// </summary>
    public stObjectLocation dst = new stObjectLocation();
};

///////////////////////////////////////////////////////////////////////////////
//套装定义
public class OneSuit
{
    /// <summary>
    /// The name buffer is 17 bytes, shorter than the 32-byte name buffers used by the other
    /// commands in this file.
    /// </summary>
    public byte[] name = new byte[17];
    /// <summary>
    /// Twenty element slots, each null until assigned, so a reader must test a slot before touching
    /// its qwThisID or dst.
    /// </summary>
    public suitElement[] data = new suitElement[20];
};

//幽冥套装定义
public class OneOldSuit
{
    /// <summary>
    /// Same 17-byte name buffer as OneSuit.
    /// </summary>
    public byte[] name = new byte[17];
    /// <summary>
    /// Fourteen slots instead of OneSuit's twenty, with the same rule that a slot is null until it
    /// is filled.
    /// </summary>
    public suitElement[] data = new suitElement[14];

    public static bool parseSuits(System.IntPtr data, OneSuit[] suits)
    {
        return true;
    }
};

//玲珑套装定义
public class OneHorseSuit
{
    /// <summary>
    /// Five element slots and no name buffer; all slots start null.
    /// </summary>
    public suitElement[] data = new suitElement[5];
};

//兵魂套装定义 v20131223
public class OneSpriteSuit_v20131223
{
    public uint firID;           //兵魂编号0
    public uint secID;           //兵魂编号1
    public ushort firLoc;          //兵魂位置0
    public ushort secLoc;          //兵魂位置1

    /// <summary>
    /// The IDs start at 0 but the locations start at ushort.MaxValue (65535), so a fresh instance
    /// never reads as if it held location 0.
    /// </summary>
    public OneSpriteSuit_v20131223()
    {
        firID=0;
        secID=0;
        firLoc=ushort.MaxValue;
        secLoc=ushort.MaxValue;
    }
};

//兵魂套装定义 v20150410
public class OneSpriteSuit
{
    public uint firID;           //兵魂编号0
    public uint secID;           //兵魂编号1
    public uint thdID;           //兵魂编号2
    public ushort firLoc;          //兵魂位置0
    public ushort secLoc;          //兵魂位置1
    public ushort thdLoc;          //兵魂位置2

    /// <summary>
    /// Same defaults as the older two-entry layout, extended to three: all three IDs are 0 and all
    /// three locations are 65535.
    /// </summary>
    public OneSpriteSuit()
    {
        firID = 0;
        secID = 0;
        thdID = 0;
        firLoc = ushort.MaxValue;
        secLoc = ushort.MaxValue;
        thdLoc = ushort.MaxValue;
    }

    //只读前面内容 
    public void cast_v20131223(OneSpriteSuit_v20131223 data)
    {
        // Copies only the two ID and location pairs that the older layout has, and leaves thdID
        // and thdLoc as they were. Example: a new OneSpriteSuit cast from {firID 7, secID 9,
        // firLoc 2, secLoc 3} ends as IDs 7, 9, 0 and locations 2, 3, 65535.
        this.firID = data.firID;
        this.secID = data.secID;
        this.firLoc = data.firLoc;
        this.secLoc = data.secLoc;
        return;
    }

};

//设置套装
public class stSetSuitPropertyUserCmd : stPropertyUserCmd
{
    //-------------------------------------
    public byte   id;                                        //要修改的套装ID号
    /// <summary>
    /// Starts at 0 in the constructor below.
    /// </summary>
    public uint   newSkillSuit;                  //自身技能套装

    /// <summary>
    /// All three suit containers are created with the command, so suit, horseSuit and spriteSuit
    /// are never null on a new instance. The element arrays inside suit and horseSuit still start
    /// with null slots.
    /// </summary>
    public OneSuit suit = new OneSuit();
    public OneHorseSuit horseSuit = new OneHorseSuit();//坐骑套装
    public OneSpriteSuit spriteSuit = new OneSpriteSuit();//兵魂套装

    //-------------------------------------
    public stSetSuitPropertyUserCmd()
    {
        // Only id and newSkillSuit are reset here; the suit contents stay as the field
        // initializers built them.
        byParam = (byte)DefineConstantsPropertyUserCmd.SET_SUIT_PROPERTY_USERCMD_PARA;
        id = 0;
        newSkillSuit = 0;
    }
};

//解释 响应 套装列表
public class stSuitsPropertyUserCmd : stPropertyUserCmd
{
    public byte flag;       //0 表示成功，1表示失败
    /// <summary>
    /// Ten slots for each suit kind. suits, horseSuits and spriteSuits start as ten null references
    /// each, while skillSuits starts as ten zeros because uint is a value type.
    /// </summary>
    public OneSuit[] suits = new OneSuit[10] ;
    public OneHorseSuit[] horseSuits = new OneHorseSuit[10] ; //坐骑套装
    public OneSpriteSuit[] spriteSuits = new OneSpriteSuit[10];//兵魂套装
    /// <summary>
    /// Holds numbers, not objects, so every slot has a usable value (0) before anything is filled
    /// in.
    /// </summary>
    public uint[] skillSuits = new uint[10];               //技能套装

    //-------------------------------------
    public stSuitsPropertyUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.SUITS_PROPERTY_USERCMD_PARA;
        // flag starts at 0, the value its field comment gives for success.
        flag = 0;
    }
};

//改变套装
public class stChangeSuitPropertyUserCmd : stPropertyUserCmd
{
    //-----------------------------------
    public byte id;
    //-----------------------------------
    public stChangeSuitPropertyUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.CHANGE_SUIT_PROPERTY_USERCMD_PARA;
        // id is the only payload field and starts at 0.
        id = 0;
    }
};

//捕捉叛军；
public class stCatchEnemyPropertyUserCmd : stPropertyUserCmd
{
    public uint dwThisID;
    /// <summary>
    /// Fixed 32-byte name buffer, zero-filled until written.
    /// </summary>
    public byte[] enemyName = new byte[32];
    //----------------------------
    public stCatchEnemyPropertyUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.CATCH_ENEMY_PROPERTY_USERCMD_PARA;
        // dwThisID is reset; enemyName keeps the zeroed buffer from its initializer.
        dwThisID = 0;
    }
};

//请求上次改名的时间
public class stResLastChangeNameTimeUserCmd:stPropertyUserCmd
{
    //-----------------------------

    //-----------------------------
    public stResLastChangeNameTimeUserCmd()
    {
        // Uses the literal code 48 rather than a named constant, and the class declares no fields
        // of its own.
        byParam = 48;
    }
    
};
//回复上次改名的时间
public class stRunLastChangeNameTimeUserCmd:stPropertyUserCmd
{
    //-----------------------
    public uint last_time;
    //-----------------------
    public stRunLastChangeNameTimeUserCmd()
    {
        // Literal code 49; last_time is the only payload and starts at 0.
        byParam = 49;
        last_time = 0;
    }

    
};

//请求改名
public class stResChangeNameUserCmd:stPropertyUserCmd
{
    //-----------------------
    public byte[] new_name = new byte[32];
    //-----------------------
    public stResChangeNameUserCmd()
    {
        // Literal code 50; new_name keeps its zeroed 32-byte buffer.
        byParam = 50;
    }

    
};
//回复改名指令
public class stRunChangeNameUserCmd:stPropertyUserCmd
{
    //-----------------------
    
    public byte result;
    //-----------------------
    public stRunChangeNameUserCmd()
    {
        // Literal code 51; result is the only payload and starts at 0.
        byParam = 51;
        result = 0;
    }

    
    
};

//请求改名历史纪录
public class stResChangeNameRecordUserCmd:stPropertyUserCmd
{
    //-----------------------
   
    //-----------------------
    public stResChangeNameRecordUserCmd()
    {
        // This request declares no payload fields, only the sub-command code.
        byParam = (byte)DefineConstantsPropertyUserCmd.RES_CHANGENAME_RECORD_USERCMD_PARA;
    }

};
//改名历史纪录
public class ChangeNameRecord
{
    public uint last_time;//改名时间
    /// <summary>
    /// The old and new names each get their own 32-byte buffer, so writing one never changes the
    /// other.
    /// </summary>
    public byte[]     old_name = new byte[32]; //原名字
    public byte[]     new_name = new byte[32];  //新名字

    public ChangeNameRecord()
    {
        // Only last_time is assigned; both name buffers come zeroed from their initializers.
        last_time = 0;
    }
};

//回复改名历史纪录
public class stRunChangeNameRecordUserCmd:stPropertyUserCmd
{
    //-----------------------
    public byte size ;
    /// <summary>
    /// size is a byte, so at most 255 records can be described by it. record starts empty and is
    /// not resized when size changes, so the two must be kept in step by whoever fills them.
    /// </summary>
    public ChangeNameRecord[] record = new ChangeNameRecord[0];
     //-----------------------
    public stRunChangeNameRecordUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.RUN_CHANGENAME_RECORD_USERCMD_PARA;
        size = 0;
    }

};
//玩家使用道具结束惩罚改名
public class stUseObjectEndPunishingPropertyUserCmd:stPropertyUserCmd
{
    //-----------------------
    public uint dwObjectID ;
    /// <summary>
    /// Both IDs start at 0 in the constructor below.
    /// </summary>
    public uint dwHonor ;
     //-----------------------
    public stUseObjectEndPunishingPropertyUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.USE_OBJECT_END_PUNISH_PROPERTY_USERCMD_PARA;
        dwObjectID = 0;
        dwHonor = 0;
    }
};

//个性签名
public class stPersonalSignOp : stPropertyUserCmd
{
    public byte type;
    /// <summary>
    /// data is created with the command, so it is never null on a new instance; type starts at 0.
    /// </summary>
    public stPersonalSign data = new stPersonalSign();
    //-------------------------------
    public stPersonalSignOp()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.PERSONAL_SIGN_OP_USERCMD;
        type = 0;
    }
}

//参加年兽活动
public class stJoinNianShouPropertyUserCmd : stPropertyUserCmd
{
    public stJoinNianShouPropertyUserCmd()
    {
        // Carries only the sub-command code; the class declares no fields.
        byParam = (byte)DefineConstantsPropertyUserCmd.JOIN_NIANSHOU_PROPERTY_USERCMD_PARA;
    }
}

//放烟花
public class stUseFireworksPropertyUserCmd : stPropertyUserCmd
{
    public uint objectID;
    public uint x;
    public uint y;

    public stUseFireworksPropertyUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.USE_FIREWORKS_PROPERTY_USERCMD_PARA;
        // Chained assignment runs right to left: y becomes 0, then x, then objectID, so all three
        // end at 0.
        objectID = x = y = 0;
    }
}

//玩家主动退出挑战年兽
public class stCancelNianShouPropertyUserCmd : stPropertyUserCmd
{
    public stCancelNianShouPropertyUserCmd()
    {
        // Carries only the sub-command code; the class declares no fields.
        byParam = (byte)DefineConstantsPropertyUserCmd.CANCEL_NIANSHOU_PROPERTY_USERCMD_PARA;
    }
}

public class OpenBoxPropertyUserCmd : stPropertyUserCmd
{
    public uint keyID;

    public uint boxID;

    public OpenBoxPropertyUserCmd()
    {
        keyID = 0;
        boxID = 0;
        // byParam is assigned after the payload fields here, unlike most constructors. The
        // assignments do not depend on each other, so the order has no effect.
        byParam = (byte)DefineConstantsPropertyUserCmd.OPEN_BOX_USERCMD;

    }
}

public class ReturnOpenBoxPropertyUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// return_type, flash_type and box_type are single bytes; the counters that follow are 32-bit.
    /// </summary>
    public byte return_type;

    public byte flash_type;

    public byte box_type;
    
    public uint open_times;

    public uint giftbox_id;

    public uint fifth;
    public uint tenth;
    public uint fiftieth;
    public uint hundred;

    public uint sumtimes;

    public ReturnOpenBoxPropertyUserCmd()
    {
        return_type = 0;
        giftbox_id = 0;
        open_times = 0;

        // flash_type starts at 1 while every other assigned field starts at 0. box_type is never
        // assigned and keeps C#'s default of 0.
        flash_type = 1;
        fifth = 0;
        tenth = 0;
        fiftieth = 0;
        hundred = 0;
        sumtimes = 0;
        // Literal code 61.
        byParam = 61;
    }
}


//继续闪动
public class ChangeAgainPropertyUserCmd : stPropertyUserCmd
{
    public uint giftbox_id;

    public ChangeAgainPropertyUserCmd()
    {
        giftbox_id = 0;
        // giftbox_id is the only payload and starts at 0.
        byParam = (byte)DefineConstantsPropertyUserCmd.CHANGE_AGAIN_USERCMD;

    }
}

public class SecondFocusPropertyUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// retype is not assigned in the constructor and relies on C#'s default of 0.
    /// </summary>
    public uint retype;
   
    public uint object_id;

    public uint giftbox_id;

    public SecondFocusPropertyUserCmd()
    {
        object_id = 0;
        giftbox_id = 0;
        // Both IDs are reset here; retype keeps its default of 0.
        byParam = (byte)DefineConstantsPropertyUserCmd.SECOND_FOCUS_USERCMD;

    }
}

//关闭包箱
public class CloseGiftBoxPropertyUserCmd : stPropertyUserCmd
{
    public uint giftbox_id;

    public CloseGiftBoxPropertyUserCmd()
    {
        giftbox_id = 0;
        // Literal code 64; giftbox_id is the only payload.
        byParam = 64;

    }
}

//通知客户端第一次闪动
public class ChangeAgainFirstPropertyUserCmd : stPropertyUserCmd
{

    public uint giftbox_id;

    public ChangeAgainFirstPropertyUserCmd()
    {
        giftbox_id = 0;
        // giftbox_id is the only payload and starts at 0.
        byParam = (byte)DefineConstantsPropertyUserCmd.CHANGE_AGAIN_FIRST_USERCMD;

    }
}


//抽奖时开出的金券
public class ChoosGoldPropertyUserCmd : stPropertyUserCmd
{
    public uint left_times;

    /// <summary>
    /// has_open_times is not assigned in the constructor below and relies on C#'s default of 0,
    /// like the fields that are set explicitly.
    /// </summary>
    public uint has_open_times;

    public uint retype;
    
    public uint gold;

    public uint giftbox_id;

    public ChoosGoldPropertyUserCmd()
    {
        left_times = 0;
        retype = 0;
        gold = 0;
        giftbox_id = 0;
        byParam = (byte)DefineConstantsPropertyUserCmd.CHOOS_GOLD_USERCMD;
    }
};


public class UseZhenTianLeiUserCmd : stPropertyUserCmd
{
    public uint targetUserID;
    public uint qwThisID;

    public UseZhenTianLeiUserCmd()
    {
        // Literal code 67; both IDs start at 0.
        byParam = 67;
        targetUserID = 0;
        qwThisID = 0;
    }
}

public class stComposeEquipPropertyUserCmd : stPropertyUserCmd
{
    public byte location;
    public stComposeEquipPropertyUserCmd()
    {
        // Literal code 68; location is not assigned and keeps the default 0.
        byParam = 68;
    }
}

//刷新技能8级修行时间
public class stRefreshSkillLevel8UserCmd : stPropertyUserCmd
{
    /// <summary>
    /// Twenty 64-bit slots, all zero on construction, because the array holds value types.
    /// </summary>
    public ulong[] times = new ulong[20];
    public stRefreshSkillLevel8UserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.REFRESH_SKILL_LEVEL8_USERCMD;
    }
}

public class stMakeSkillBookLevel8UserCmd : stPropertyUserCmd
{
    public uint thisID;
    public ushort type;//制作类型 2001：软件，2002硬件
    public stMakeSkillBookLevel8UserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.MAKE_SKILL_BOOK_LEVEL8_USER_CMD;
        thisID = 0;
        type = 0;
    }
    /// <summary>
    /// Fills both payload fields in one step and sets the same sub-command code as the
    /// parameterless constructor, so both ways of building it produce the same command.
    /// </summary>
    public stMakeSkillBookLevel8UserCmd(uint thisid, ushort _type)
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.MAKE_SKILL_BOOK_LEVEL8_USER_CMD;
        thisID = thisid;
        type = _type;
    }
}

//8级技能详解
public class stUseLevel8SkillTimeBook : stPropertyUserCmd
{
    public uint thisID;
    public ushort type;//制作类型 2001：软件，2002硬件
    /// <summary>
    /// This is the only constructor of the class, so callers must pass thisid and _type; C# adds no
    /// parameterless constructor once one is declared.
    /// </summary>
    public stUseLevel8SkillTimeBook(uint thisid, ushort _type)
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.USE_LEVEL8_SKILL_TIME_BOOK;
        thisID = thisid;
        type = _type;
    }
}

//除魔符的使用
public class stUseQuMoFuItemPropertyUserCmd : stPropertyUserCmd
{
    //---------------------
    public uint thisID;
    public uint npcTempID;
    //----------------------
    public stUseQuMoFuItemPropertyUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.USE_QUMOFU_ITEM_USERCMD;
        // Chained assignment sets npcTempID and then thisID to 0.
        thisID = npcTempID = 0;
    }
};

//改变性别
public class stChangeSexPropertyUserCmd : stPropertyUserCmd
{
    public stChangeSexPropertyUserCmd()
    {
        // Carries only the sub-command code; the class declares no fields.
        byParam = (byte)DefineConstantsPropertyUserCmd.CHANGE_SEX_USERCMD;
    }
}

//紫装直接打造
public class stPurpleEquipMakeUserCmd : stPropertyUserCmd
{
    public byte location;
    public stPurpleEquipMakeUserCmd()
    {
        // location is not assigned and keeps the default 0.
        byParam = (byte)DefineConstantsPropertyUserCmd.PURPLE_EQUIP_MAKE_USERCMD;
    }
}

public class stUseRepairBagUserCmd : stPropertyUserCmd
{
    public uint thisObjID;//背包物品thisID
    public uint bagObjID;//道具的id
    public stUseRepairBagUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.USE_REPAIR_BAG_USERCMD;
        thisObjID = 0;
        bagObjID = 0;
    }
    /// <summary>
    /// Fills both IDs in one step and sets the same code as the parameterless constructor.
    /// </summary>
    public stUseRepairBagUserCmd(uint objID, uint bagID)
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.USE_REPAIR_BAG_USERCMD;
        thisObjID = objID;
        bagObjID = bagID;
    }
}

//定兴盘
public class stUseDingXingPanItemPropertyUserCmd : stPropertyUserCmd
{
    public uint thisID;
    /// <summary>
    /// Fixed 32-byte name buffer, zero-filled until written.
    /// </summary>
    public byte[] name = new byte[32];
    public stUseDingXingPanItemPropertyUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.USE_DINGXINGPAN_ITEM_USERCMD;
        thisID = 0;
    }
}

//进贡年兽
public class stContributeNianShouPropertyUserCmd:stPropertyUserCmd
{
	public uint		itemID;
	public uint		level;
	public uint		num;
	public stContributeNianShouPropertyUserCmd()
	{
		byParam = (byte)DefineConstantsPropertyUserCmd.CONTRIBUTE_NIANSHOU_PROPERTY_USERCMD_PARA;
		// Chained assignment leaves itemID, level and num all at 0.
		itemID = level = num = 0;
	}
}

//捡起满天星碎片
public class stPickUpItemPropertyUserCmd:stPropertyUserCmd
{
    public uint y;
    public uint x;
    public stPickUpItemPropertyUserCmd()
    {
        // Literal code 78; y and x are not assigned and keep the default 0.
        byParam = 78;
    }
};

//任我游；
public class stUseRenWoYouSkillUserCmd : stPropertyUserCmd
{
    public stUseRenWoYouSkillUserCmd()
    {
        // Carries only the sub-command code; the class declares no fields.
        byParam = (byte)DefineConstantsPropertyUserCmd.USE_RENWOYOU_SKILL_USERCMD_PARA;
    }
};

//请求任我游的；
public class stRequestRenWoYouPosUserCmd : stPropertyUserCmd
{
    public uint x;
    public uint y;
    /// <summary>
    /// Fixed 32-byte map name buffer; x and y are reset in the constructor.
    /// </summary>
    public byte[] mapName = new byte[32];
    public stRequestRenWoYouPosUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.REQUEST_RENWOYOU_POS_USERCMD_PARA;
        x = 0;
        y = 0;
    }
};

public class stGetStoneFromFanUserCmd : stPropertyUserCmd
{
    public uint fanID;
    public stGetStoneFromFanUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.GET_STONE_FROME_FAN_USERCMD_PARA;
        // fanID is the only payload and starts at 0.
        fanID = 0;
    }
};

public class stChangeFan2OtherUserCmd : stPropertyUserCmd
{
    public uint fanID;
    public uint type;
    public bool isNew;
    public stChangeFan2OtherUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.CHANGE_FAN_2_OTHER_USERCMD_PARA;
        fanID = 0;
        type = 0;
        // isNew starts false; fanID and type start at 0.
        isNew = false;
    }
};

public class stShenYaoColdDownUserCmd : stPropertyUserCmd
{
    public uint left;
    public uint max;
    public stShenYaoColdDownUserCmd()
    {
        // Literal code 83; chained assignment sets max and then left to 0.
        byParam = 83;
        left = max = 0;
    }
}

public class stEquipUseBenisonUserCmd : stPropertyUserCmd
{
    public byte location;
    public stEquipUseBenisonUserCmd()
    {
        // location is not assigned and keeps the default 0.
        byParam = (byte)DefineConstantsPropertyUserCmd.EQUIP_USE_BENISON_USERCMD_PARA;
    }
}

public class stRecastGodObjectUserCmd : stPropertyUserCmd
{
    public byte type;
    public uint obj_thisid;
    public uint equip_thisid;
    public stRecastGodObjectUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.RECAST_GOD_OBJECT_USERCMD_PARA;
        type = 0;
        obj_thisid = 0;
        // All three payload fields start at 0.
        equip_thisid = 0;
    }
}

public class stGiveEquipUserCmd : stPropertyUserCmd
{
    public uint objID;
    public stGiveEquipUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.GIVE_EQUIP_USERCMD_PARA;
        // objID is the only payload and starts at 0.
        objID = 0;
    }
};

public class stEquipGiftUserCmd : stPropertyUserCmd
{
    public uint equipID;
    public stEquipGiftUserCmd()
    {
        // equipID is not assigned and keeps the default 0.
        byParam = (byte)DefineConstantsPropertyUserCmd.EQUIP_GIFT_15_STAR_USERCMD_PARA;
    }
}

public class stChangeObjectUserCmd : stPropertyUserCmd
{
    public uint count;
    /// <summary>
    /// Starts as an empty array; count is reset to 0 below but is a separate field, so nothing
    /// links it to material.Length.
    /// </summary>
    public uint[] material = new uint[0];
    public stChangeObjectUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.CHANGE_OBJECT_USERCMD_PARA;
        count = 0;
    }
}

public class stRenChangeObjectUserCmd : stPropertyUserCmd
{
    public byte type;
    public stRenChangeObjectUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.REN_CHANGE_OBJECT_USERCMD_PARA;
        // type is the only payload and starts at 0.
        type = 0;
    }
}

public class stUpgradeHuShenFuPropertyUserCmd : stPropertyUserCmd
{
    public byte location;
    public stUpgradeHuShenFuPropertyUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.UPGRADE_HUSHENFU_PROPERTY_USERCMD_PARA;
        // location is the only payload and starts at 0.
        location = 0;
    }
}

public class stUpgradeRetHuShenFuPropertyUserCmd : stPropertyUserCmd
{
    public byte location;
    public byte ret;
    public stUpgradeRetHuShenFuPropertyUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.UPGRADE_RET_HUSHENFU_PROPERTY_USERCMD_PARA;
        location = 0;
        // Both location and ret start at 0.
        ret = 0;
    }
}

public class stSwitchHuoliHuShenFuPropertyUserCmd : stPropertyUserCmd
{
    public uint thisID;
    public stSwitchHuoliHuShenFuPropertyUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.SWITCH_HUOLI_HUSHENFU_PROPERTY_USERCMD_PARA;
        // thisID is the only payload and starts at 0.
        thisID = 0;
    }
}

public class stRecastHostEquipUserCmd : stPropertyUserCmd
{
    public uint equipID;
    public stRecastHostEquipUserCmd()
    {
        // equipID is not assigned and keeps the default 0.
        byParam = (byte)DefineConstantsPropertyUserCmd.RECAST_HORST_EQUIP_USERCMD_PARA;
    }
}

public class stGetXuanLinHorseUserCmd : stPropertyUserCmd
{
    public stGetXuanLinHorseUserCmd()
    {
        // Carries only the sub-command code; the class declares no fields.
        byParam = (byte)DefineConstantsPropertyUserCmd.GET_XUANLIN_HORSE_USERCMD_PARA;
    }
}

public class stUseAddtionalBagChangesuit : stPropertyUserCmd
{
    public uint thisObjID;
    public uint bagObjID;
    public stUseAddtionalBagChangesuit()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.USE_ADDITIONNAL_BAG_CHANGE_SUIT_PARA;
        thisObjID = 0;
        // Both IDs start at 0.
        bagObjID = 0;
    }
}

//兵魂功法
public class stStudyNewSkillUserCmd : stPropertyUserCmd
{
    public byte type; //0：兵魂功法1 ， 1： 兵魂功法2，2：兵魂功法3
    public stStudyNewSkillUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.STUDY_NEW_SKILL_USERCMD_PARA;
        // type starts at 0, the first of the values listed in its field comment.
        type = 0;
    }
}

/////////////////////////////////////////////////////////////////
// 附加属性
/////////////////////////////////////////////////////////////////
public class stRebuildExtendUserCmd : stPropertyUserCmd
{
    public uint thisid;
    public uint count ;
    public ushort action ;

    /// <summary>
    /// This is a separate nested type from stRecastPropertyUserCmd.material, despite the same name
    /// and fields, so entries of one cannot be stored in the other's list. It has no constructor,
    /// so its fields take C#'s zero defaults.
    /// </summary>
    public class material
    {
        // 类型ID
        public uint gem_id ;
        //等级
        public byte gem_level ;
        //类型数量；
        public byte gem_num ;
        // 是否是工资材料
        public byte is_salary ;
    }
    /// <summary>
    /// Starts as an empty array; count is a separate field and is not updated when list changes.
    /// </summary>
    public material[] list = new material[0] ;

    public stRebuildExtendUserCmd()
    {
        // thisid is not assigned and keeps the default 0; action and count are reset below.
        byParam = (byte)DefineConstantsPropertyUserCmd.REBUILD_EXTEND_USERCMD_PARA;

        action = 0 ;//培养；
        count = 0 ;
    }
}

public class stRenstRebuildExtendUserCmd : stPropertyUserCmd
{
    public ushort action;
    public byte result;

    public stRenstRebuildExtendUserCmd()
    {
        // action and result are reset below.
        byParam = (byte)DefineConstantsPropertyUserCmd.REN_REBUILD_EXTEND_USERCMD_PARA;

        action = 0;//培养；
        result = 0;
    }
}

// 紫装转绿装
public class stPurple2GreenUserCmd : stPropertyUserCmd
{
    public uint thisID;
    public stPurple2GreenUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.PURPLE_2_GREEN_USERCMD_PARA;
        // thisID is the only payload and starts at 0.
        thisID = 0;
    }
};

/////////////////////////////////////////////////////////////////
// 翻点相关 开始
/////////////////////////////////////////////////////////////////
// 翻点
public class stChangeCardUserCmd : stPropertyUserCmd
{
    public byte type ;
    public uint num ;
    public stChangeCardUserCmd()
    {
        // Both type and num start at 0.
        byParam = (byte)DefineConstantsPropertyUserCmd.CHANGE_CARD_USERCMD_PARA ;
        type = 0 ;
        num = 0 ;
    }
};

// 购买点卡
public class stBuyPointCardUserCmd : stPropertyUserCmd
{
    public uint count ;
    public stBuyPointCardUserCmd()
    {
        // Literal code 120, written out in both constructors, so changing it means editing both
        // places.
        byParam = 120 ;
        count = 0;
    }

    /// <summary>
    /// Sets the purchase count in one step; the literal code matches the parameterless constructor.
    /// </summary>
    public stBuyPointCardUserCmd(uint _count)
    {
        byParam = 120;
        count = _count;
    }
};

// 清空魂眼
public class stClearSoulHoleUserCmd : stPropertyUserCmd
{
    public uint thisID ;
    public stClearSoulHoleUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.CLEAR_SOUL_HOLE_USERCMD_PARA;
        // thisID is the only payload and starts at 0.
        thisID = 0;
    }
}

/////////////////////////////////////////////////////////////////
// 翻点相关 结束
/////////////////////////////////////////////////////////////////
// 使用技能
public class stSkillTradeUserCmd : stPropertyUserCmd
{
    public uint dwType;
    public stSkillTradeUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.SKILL_TRADE_USERCMD_PARA;
        // dwType is the only payload and starts at 0.
        dwType = 0;
    }
}
// 国家贡献
public class stContributeTradeUserCmd : stPropertyUserCmd
{
    public uint dwType;
    public uint dwNum;
    public stContributeTradeUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.CONTRIBUTE_TRADE_USERCMD_PARA;
        dwType = 0;
        // Both dwType and dwNum start at 0.
        dwNum = 0;
    }
}

// 爆破雷
public class stUseBaoPoLeiUserCmd : stPropertyUserCmd
{
    //---------------------
    public uint targetUserID;
    public uint qwThisID;
    //----------------------
    public stUseBaoPoLeiUserCmd()
    {
        // Literal code 124; both IDs start at 0.
        byParam = 124;
        targetUserID = 0;
        qwThisID = 0;
    }
}

// 修复石
public class stUseXiuFuShiUserCmd : stPropertyUserCmd
{
    //---------------------
    public uint targetUserID;
    public uint qwThisID;
    //----------------------
    public stUseXiuFuShiUserCmd()
    {
        // Literal code 125; both IDs start at 0.
        byParam = 125;
        targetUserID = 0;
        qwThisID = 0;
    }
}


// 装备升星；
public class stComposeUpgradeUserCmd : stPropertyUserCmd
{
    public byte location;
    public stComposeUpgradeUserCmd()
    {
        // Literal code 126; location is not assigned and keeps the default 0.
        byParam = 126;
    }
}

public class stComposeLeveleUpUserCmd : stPropertyUserCmd
{
    public byte location;
    public stComposeLeveleUpUserCmd()
    {
        // Literal code 127; location is not assigned and keeps the default 0.
        byParam = 127;
    }
}

//使用补码锁道具需要等待的时间
public class stUseBuMaSuoItemTimePropertyUserCmd : stPropertyUserCmd
{
    //---------------------
    public uint waitSecs;
    //----------------------
    public stUseBuMaSuoItemTimePropertyUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.USE_BUMASUO_ITEM_TIME_USERCMD;
        // waitSecs is the only payload and starts at 0.
        waitSecs = 0;
    }
};

//使用补码锁道具
public class stUseBuMaSuoItemPropertyUserCmd : stPropertyUserCmd
{
    //---------------------
    public uint thisID;
    public uint npcTempID;
    //----------------------
    public stUseBuMaSuoItemPropertyUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.USE_BUMASUO_ITEM_USERCMD;
        // Chained assignment sets npcTempID and then thisID to 0.
        thisID = npcTempID = 0;
    }
};

//领取功城令；
public class stGetTitleDeedItemPropertyUserCmd : stPropertyUserCmd
{
    //---------------------
    //----------------------
    public stGetTitleDeedItemPropertyUserCmd()
    {
        // Carries only the sub-command code; the class declares no fields.
        byParam = (byte)DefineConstantsPropertyUserCmd.GET_TITLE_DEED_ITEM_USERCMD;
    }
};

/////////////////////////////////////////////////////////////////////////////
//刷新图形验证界面；
public class stRefreshImageVerifySceneUserCmd : stPropertyUserCmd
{
    /// <summary>
    ///  0客户端主动请求界面信息（包含验证信息 图片信息[cb]）
    ///  1客户端响应时间到！界面该关闭了。{npcid 验证类型 [0] X [0] y [0]}
    /// </summary>
    public byte imagetype;
    public uint npcTempID;
    public uint type;
    public stRefreshImageVerifySceneUserCmd()
    {
        // imagetype 0 selects the first of the two modes described in its summary; npcTempID and
        // type also start at 0.
        byParam = (byte)DefineConstantsPropertyUserCmd.REFRESH_IMAGEVERIFY_SCENE_USERCMD_PARA;
        imagetype = 0;
        npcTempID = 0;
        type = 0;
    }
};

// 获取防弃道具
public class stGetFangqiItemPropertyUserCmd : stPropertyUserCmd
{
    //----------------------
    public bool bind = true;

    //----------------------
    public stGetFangqiItemPropertyUserCmd()
    {
        // bind is true from its field initializer, which runs before this constructor body, so a
        // new command starts with bind set unless a caller changes it.
        byParam = (byte)DefineConstantsPropertyUserCmd.GET_FANGQI_ITEM_USERCMD;
    }
};

// 将家园的麻烦制造者赶出家园
public class stHomeTroubleMakerUserCmd : stPropertyUserCmd
{
    //----------------------
    public uint objID;
    public uint condition;
    //----------------------
    public stHomeTroubleMakerUserCmd()
    {
        // The code is taken uncast from GlobalMembersPropertyUserCmd; objID and condition are not
        // assigned and keep the default 0.
        byParam = GlobalMembersPropertyUserCmd.HOME_TROUBLE_MAKER_USERCMD_PARA;
    }
};

/////////////////////////////////////////////////////////////////
/// 雪人运送
/////////////////////////////////////////////////////////////////
/////////////////////////////////////////////////////////////////
/// 雪人运送
/// 客户端确认运送雪人
/////////////////////////////////////////////////////////////////
public class stSnowmanUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// 被运送的雪人编号
    /// </summary>
    public uint Snowmantempid;
    /// <summary>
    /// 1取消默认一倍经验 2默认一倍经验
    /// </summary>
    public byte type;
    /// <summary>
    /// 送雪人Npc的势力编号，1蜀，2魏，3吴，3条
    /// </summary>
    public uint countryid;
    //----------------------
    public stSnowmanUserCmd()
    {
        // Literal code 135; all three payload fields start at 0. A type of 0 is neither of the two
        // values its summary lists.
        byParam = 135;
        Snowmantempid = 0;
        type = 0;
        countryid = 0;
    }
};
/// <summary>
/// 选择副本效果
/// </summary>
public class stSnowEffectnUserCmd : stPropertyUserCmd
{
    //----------------------
    public stSnowEffectnUserCmd()
    {
        // Literal code 136; the class declares no payload fields.
        byParam = 136;
    }
};
/// <summary>
/// 选择经验获取方式
/// </summary>
public class stSnowExptnUserCmd : stPropertyUserCmd
{
    public uint type;
    public byte isdouble;
    public uint exp;
    /// <summary>
    /// 送雪人Npc的势力编号
    /// </summary>
    public uint countryid;
    //----------------------
    public stSnowExptnUserCmd()
    {
        // Literal code 137; all four payload fields start at 0.
        byParam = 137;
        type = 0;
        isdouble = 0;
        exp = 0;
        countryid = 0;
    }
};

//上次组合技ID
public class stLastSkillIDUserCmd : stPropertyUserCmd
{
    public uint dwSkillid;
    //----------------------
    public stLastSkillIDUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.LAST_SKILL_ID;
        // dwSkillid is the only payload and starts at 0.
        dwSkillid = 0;
    }
};

//坐骑资质鉴定
public class stHorseAptitudeJianDingUserCmd : stPropertyUserCmd
{
    public uint thisID;
    public byte type;//0:天马， 1：雪翎

    //----------------------
    public stHorseAptitudeJianDingUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.HORSE_APTITUDE_JIANDING_USERCMD_PARA;
        thisID = 0;
        // thisID and type start at 0, so type defaults to the first of the two values in its field
        // comment.
        type = 0;
    }
};

//改变技能
public class stChangeSkillPropertyUserCmd : stPropertyUserCmd
{
    //-----------------------
    public uint id;          ///< 要改变的技能id：0:正常技能，1101：兵魂功法1，1102：兵魂功法2，1103：兵魂功法3；
    //-----------------------
    public stChangeSkillPropertyUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.CHANGE_SKILL_PROPERTY_USERCMD_PARA;
        // id starts at 0, the first of the values listed in its field comment.
        id = 0;
    }
}

public class stRequestCleanUpPackageItemUserCmd : stPropertyUserCmd
{
    public uint type;//1为使用ASC码字序的整理方式，目前该命令只有一种参数方式

    public stRequestCleanUpPackageItemUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.REQUEST_CLEANUPPACKAGE_ITEM_USERCMD_PARA_C;
        // type starts at 0, which is not the value 1 described in its field comment.
        type = 0;
    }
}

public class stPaperPlaneUserCmd : stPropertyUserCmd
{
    public uint this_id;
    public uint dLong;
    public uint x;
    public uint y;

    public stPaperPlaneUserCmd()
    {
        // None of the payload fields is assigned here; this_id, dLong, x and y keep C#'s default
        // of 0.
        byParam = (byte)DefineConstantsPropertyUserCmd.PAPER_PLANE_PROPERTY_USERCMD_PARA;
    }
}


/////////////////////////////////////////////////////////////////
// 改变玩家状态
/////////////////////////////////////////////////////////////////
public class stMassStateUserCmd : stPropertyUserCmd
{
    public uint state_id;
    public uint state_value;      //----数值数字游客
    public uint state_data;       //----开始时间游客

    public stMassStateUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.MASS_STATE_PROPERTY_USERCMD_PARA;
        state_id = 0;
        state_value = 0;
        // All three state fields start at 0.
        state_data = 0;
    }
}
public class stShowImageUserCmd : stPropertyUserCmd
{
    public ushort width;
    public ushort height;
    public uint datalen;
    public byte[] imageBuf;

    public stShowImageUserCmd()
    {
        byParam = (byte)DefineConstantsPropertyUserCmd.SHOW_THE_IMAGE_USERCMD_PARA;

        datalen = 0;
        // imageBuf starts as an empty array and datalen at 0. The two are independent fields, so a
        // caller filling in the image must set both, along with width and height.
        imageBuf = new byte[0];
        width = 0;
        height = 0;
    }
}

//装备摘星
public class stPickupEquipStarUserCmd : stPropertyUserCmd
{
    public uint up_id;//装备ID
    public uint gem_id;//宝石ID

    public stPickupEquipStarUserCmd()
    {
        // Both IDs start at 0.
        byParam = (byte)DefineConstantsPropertyUserCmd.PICK_UP_EQUIP_STAR_USERCMD_PARA;
        up_id = 0;
		gem_id = 0;
    }
}

//装备附星
public class stAttachEquipStarUserCmd : stPropertyUserCmd
{
    public uint up_id;//装备ID
    public uint gem_id;//宝石ID
    //物品所在容器ID
    public uint c_id;

    public stAttachEquipStarUserCmd()
    {
        // No payload field is assigned; up_id, gem_id and c_id keep the default 0.
        byParam = (byte)DefineConstantsPropertyUserCmd.ATTACH_EQUIP_STAR_USERCMD_PARA;
    }
}

//临时技能 有时间限制，到了时间自动删除
public class stTempSkillLifeUserCmd : stPropertyUserCmd
{ 
	public uint skillid;
	public uint life;

	public stTempSkillLifeUserCmd()
    {
       // The code is taken uncast from GlobalMembersPropertyUserCmd; skillid and life start at 0.
       byParam = GlobalMembersPropertyUserCmd.TEMP_SKILL_LIFE_USERCMD_PARA;
	   skillid = 0;
	   life = 0;
    }
}

//任务超时:屏蔽新的任务开始
public class stQuestEndTimeUserCmd : stPropertyUserCmd
{
	public uint id;
	public uint lasttime;
	public byte[] name = new byte[32];
	public stQuestEndTimeUserCmd()
	{
		byParam = 150;
		id = 0; lasttime = 0; name = null; 
	}

}

//技能、经验引导提示回答界面问题；
public class stInquireUserCmd : stPropertyUserCmd
{
    /// <summary>
    //问题ID
    /// </summary>
	public uint id;
    /// <summary>
    //0经验1技能2提示
    /// </summary>
	public byte type;
    /// <summary>
    //回答结果
    /// </summary>

	public byte answer;
    /// <summary>
    //显示模式或者发言频道
    /// </summary>
    public byte model;
    /// <summary>
    //停留时间
    /// </summary>

    public uint timeout;
    /// <summary>
    //回复的文本长度
    /// </summary>
    public uint textLength;
    /// <summary>
    /// Starts as an empty array; textLength is a separate field, and nothing here keeps it equal to
    /// text.Length.
    /// </summary>
    public byte[] text = new byte[0];
	public stInquireUserCmd()
	{
		// Literal code 151; text keeps its empty array from the initializer.
		byParam = 151;
		id = 0;
        type = 0;
        answer = 0;
        textLength = 0;
        model = 0;
        timeout = 0;
	}

}


//宠物、娃娃；
public class stGetHouseDrugCmd : stPropertyUserCmd
{
    /// <summary>
    //宠物、娃娃id
    /// </summary>
	public uint objThisID;
	public stGetHouseDrugCmd()
	{
		// objThisID is the only payload and starts at 0.
		byParam = GlobalMembersPropertyUserCmd.GET_HOUSE_DRUG_USERCMD_PARA;
		objThisID = 0;
	}

}

///收集到的物品，显示打开密封袋子
public class stShowHorseTaskBoxCmd : stPropertyUserCmd
{

    /// <summary>
    /// 封印物品的id
    /// </summary>
	public uint objid;
    /// <summary>
    /// 密封袋子id
    /// </summary>
    public uint objThisID;
	public stShowHorseTaskBoxCmd()
	{
		// Both object IDs start at 0.
		byParam = GlobalMembersPropertyUserCmd.SHOW_HORSE_TASK_BOX_USERCMD_PARA;
		objid = 0;
        objThisID = 0;
	}

}

/// <summary>
/// 游泳灵符
/// </summary>
public class stSwimmingPrepareUserCmd : stPropertyUserCmd
{
    public uint this_id;
    public uint x;
    public uint y;
    public stSwimmingPrepareUserCmd()
    {
        // Literal code 154; this_id, x and y start at 0.
        byParam = 154;
        this_id = 0;
        x = 0;
        y = 0;
    }
}

/// <summary>
/// //运送物品给好友
/// </summary>
public class stGivePresent2UserUserCmd : stPropertyUserCmd
{
	public uint objThisID;
	public byte presentType;
    public byte giveByChatClass;
    public uint num;
    /// <summary>
    /// userName is 33 bytes, one more than the 32-byte name buffers used by most other commands
    /// here.
    /// </summary>
    public byte[] userName = new byte[33];
    public stGivePresent2UserUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.GIVE_PRESENT_2_USER_PARA_C;
        objThisID = 0;
        presentType = 0;
        giveByChatClass = 0;
        // num starts at 1, not 0, so a new command describes one item unless changed.
        num = 1;
    }
}


/// <summary>
/// //收到别人送的物品
/// </summary>
public class stGivePresent2MeUserCmd : stPropertyUserCmd
{
    public byte presentType;
    public uint userID;
    public uint num;
    /// <summary>
    /// Also a 33-byte name buffer, the same size as in the outgoing present command.
    /// </summary>
    public byte[] userName = new byte[33];
    public stGivePresent2MeUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.GIVE_PRESENT_2_ME_PARA_S;
        presentType = 0;
        userID = 0;
        // num starts at 1 here as well; presentType and userID start at 0.
        num = 1;
    }
}

/// <summary>
/// //运送状态通知
/// </summary>
public class stNotifyPresentNumUserCmd : stPropertyUserCmd
{
	public uint num;

	public byte presentType;
	public stNotifyPresentNumUserCmd()
	{
		byParam = GlobalMembersPropertyUserCmd.NOTIFY_PRESENT_NUM_PARA_S;
		num = 0;
		// Unlike the two present commands above, num starts at 0 here.
		presentType = 0;
	}
}

/// <summary>
/// //请求解除绑定
/// </summary>
public class stUnbindEquipUserCmd : stPropertyUserCmd
{
	public uint objThisID;
	public stUnbindEquipUserCmd()
	{
		// Sets the code and zeroes objThisID in a single line.
		byParam = GlobalMembersPropertyUserCmd.UNBIND_EQUIP_PARA_C; objThisID = 0;
	}
}

//把物品拖到技能格子，使用该物品
public class stUseSkillObjectCmd : stPropertyUserCmd
{
    public uint objThisID;
    public ushort x;
    public ushort y;
    public uint tagTempid;
    public byte tagType;
    public uint skillid;
    public byte byFlow;
    public stUseSkillObjectCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.USE_SKILL_OBJECT_S;
        objThisID = 0;
        x = y = 0;
        tagTempid = 0;
        tagType = 0;
        // byFlow is not assigned and keeps the default 0; every other payload field is reset here.
        skillid = 0;
    }
}

public class stAddGuardLostObjectUserCmd : stPropertyUserCmd
{
    public uint this_id;
    public stAddGuardLostObjectUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.ADD_GUARD_LOST_OBJECT_PARA;
        // this_id is the only payload and starts at 0.
        this_id = 0;
    }
}

public class stSendCountryGuardCountryListUserCmd : stPropertyUserCmd
{
    public byte num;
    /// <summary>
    /// num is a byte, so it can count at most 255 entries. country starts empty and is not resized
    /// when num changes.
    /// </summary>
    public byte[] country = new byte[0];
    public stSendCountryGuardCountryListUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.SEND_COUNTRY_GUARD_COUNTRY_LIST_PARA;
        num = 0;
    }
}

public class stPublishCountryRobberyUserCmd : stPropertyUserCmd
{
    public byte country;
    public stPublishCountryRobberyUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.PUBLISH_COUNTRY_ROBBERY_PARA;
        // country is the only payload and starts at 0.
        country = 0;
    }
}
public class ObjectCoolDown
{
    public ushort type;
    public uint time;
    public uint dwIntervalTime;
    /// <summary>
    /// Zeroes all three fields, matching C#'s defaults.
    /// </summary>
    public ObjectCoolDown()
    {
        type = 0;
        time = 0;
        dwIntervalTime = 0;
    }
}
public class stObjectsCoolDownUserCmd : stPropertyUserCmd
{
    public ushort num;
    /// <summary>
    /// num is a ushort, so it can count up to 65535 entries. cooldown starts empty and holds null
    /// slots once allocated, until each ObjectCoolDown is created.
    /// </summary>
    public ObjectCoolDown[] cooldown = new ObjectCoolDown[0];
    public stObjectsCoolDownUserCmd()
    {
        byParam = 163;
        num = 0;
    }
}
//翻奖活动
public class stFlipFlowerBallCmd :stPropertyUserCmd
{
	public uint x;
	public uint y;
	public stFlipFlowerBallCmd()
	{
		// Literal code 164; x and y start at 0.
		byParam = 164;
        x = 0;
        y = 0;
	}
}
public class stDrinkGoldWineUserCmd : stPropertyUserCmd
{
    public uint objThisID;
    public stDrinkGoldWineUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.DRINK_GOLD_WINE_PARA;
        // objThisID is the only payload and starts at 0.
        objThisID = 0;
    }
}

//显示篝火剩余时间
public class stShowBonfireRemainTimeUserCmd : stPropertyUserCmd
{
    public byte action;
    public uint remainTime;    //单位为秒
    public stShowBonfireRemainTimeUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.SHOW_BONFIRE_REMAINTIME_PARA;
        action = 0;
        // action and remainTime start at 0.
        remainTime = 0;
    }
}
//守护复活停止
public class stGuardFoStopUserCmd : stPropertyUserCmd
{
    public byte action;
    public stGuardFoStopUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.GUARD_GO_STOP_PARA;
        // action is the only payload and starts at 0.
        action = 0;
    }
}

//找回家园石弹出t4界面
public class stGoHomeStoneButtonUserCmd : stPropertyUserCmd
{
    public uint time;
    public stGoHomeStoneButtonUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.GOHOME_STONE_BUTTON_PARA;
        // time is the only payload and starts at 0.
        time = 0;
    }
}

//打开蓬莱仙山时请求帮助
public class stPengLaiHelpUserCmd : stPropertyUserCmd
{
    
    public stPengLaiHelpUserCmd()
    {
        // Carries only the sub-command code; the class declares no fields.
        byParam = GlobalMembersPropertyUserCmd.PENG_LAI_HELP_PARA;
    }
}

//客户端延时请求触发任务命令
public class stClientTimeDelayUserCmd : stPropertyUserCmd
{
    public uint time;
    public  byte  type;     //类型 0 执行 ；>0时可以取消 
    //0 新手点 招募船员 1绑定府衙 2国家地图开启 3雪为冰（t4） 4接任务

    public stClientTimeDelayUserCmd()
    {
        // Literal code 170; time and type start at 0, so type begins at the first value listed in
        // its comments.
        byParam = 170;
        time = 0;
        type = 0;
    }

}

//停止客户端延时命令
public class stStopClientTimeDelayUserCmd : stPropertyUserCmd
{
    public stStopClientTimeDelayUserCmd()
    {
        // Carries only the sub-command code; the class declares no fields.
        byParam = GlobalMembersPropertyUserCmd.STOP_CLIENT_TIMEDELAY_PARA;
    }

}



//主角更改面貌 皮肤改变
public class stChangeUserBodyIDUserCmd:stPropertyUserCmd
{
    public ushort bodyID;
    public uint objThisID;
    public stChangeUserBodyIDUserCmd()
    {
        // bodyID and objThisID are not assigned and keep the default 0.
        byParam = GlobalMembersPropertyUserCmd.CHANGE_USER_BODYID_PARA_C;
    }

}

//玩家激活了的皮肤列表
public class stSendAllActivedBodyIDUserCmd : stPropertyUserCmd
{
    public ushort face;
    public ushort size;
    /// <summary>
    /// Starts as an empty array; size is a separate ushort, and nothing here ties it to
    /// data.Length.
    /// </summary>
    public ushort[] data = new ushort[0];

    public stSendAllActivedBodyIDUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.SEND_ALL_ACTIVED_BODYID_PARA_S;
        size = 0;
        face = 0;
    }
}

//玩家第一次见面弹出的内容
public class stFirstMeetUserCmd:stPropertyUserCmd
{
    //type定义见FirstMeetType
    public FirstMeetType fisrtType;
    /// <summary>
    /// The parameterless constructor chains to the typed one with FIRST_MEET_NONE, so byParam is
    /// set in one place whichever constructor is used.
    /// </summary>
    public stFirstMeetUserCmd() : this (FirstMeetType.FIRST_MEET_NONE)
    {
    }

    public stFirstMeetUserCmd(FirstMeetType type)
    {
        byParam = GlobalMembersPropertyUserCmd.FIRST_MEET_PARA_S;
        fisrtType = type;
    }
}

//显示预计的收取银子和经验
public class stReciveSkillDataUserCmd : stPropertyUserCmd
{
    public uint totle_money;
    public uint totle_exp;
    /// <summary>
    /// serial and tree are signed int, unlike the unsigned fields used for most numbers in this
    /// file, so they can hold negative values.
    /// </summary>
    public int serial;
    public int tree;
    public byte changeequip;
    
    public stReciveSkillDataUserCmd()
    {
        // Literal code 175; totle_money, totle_exp, serial and tree are not assigned and keep the
        // default 0.
        byParam = 175;
        changeequip = 0;//非0换装
    }
}

public class stFirstCartoonAddCentUserCmd : stPropertyUserCmd
{
    public uint cartoonID;
    public stFirstCartoonAddCentUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.FIRST_CARTOON_ADDCENT;
        // cartoonID is the only payload and starts at 0.
        cartoonID=0;
    }
}

//使用绑银后反向传背包里绑定银子的数量
public class stUseBindMoneyNumUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// A 64-bit unsigned count, wider than the 32-bit amounts used elsewhere here.
    /// </summary>
    public ulong num;

    public stUseBindMoneyNumUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.USE_BIND_MONEY_NUM_PARA_S;
        num = 0;
    }

}

// 使用者鼠标位置与左右键按下状态对象
public class stUseerMouseDataUserCmd : stPropertyUserCmd
{
    public byte m_byMoveState;
    public uint m_dwLeftMouseState;
    public uint m_dwRightMouseState;
    public stUseerMouseDataUserCmd()
    {
        // None of the mouse fields is assigned; all keep the default 0.
        byParam = GlobalMembersPropertyUserCmd.USEER_MOUSE_DATA_PARA_CS;
    }
}

//重置坐骑
public class stRebuileHorseCmd : stPropertyUserCmd
{ 
    public byte status;
    public uint horse_thisid;
    public uint stone_thisid;
    public stRebuileHorseCmd()
    {
        // Literal code 179; status and both IDs start at 0.
        byParam = 179;
        horse_thisid = 0;
        stone_thisid = 0;
        status = 0;
    }
}

//坐骑技能拖拽
public class stUserHorseDragCmd : stPropertyUserCmd
{
    public uint objid;      //当前拖动的技能
    public uint num;        //这个技能上的技能格个数
    public uint effect;     //哪种情况下会发生改变
    public byte use;
    public stUserHorseDragCmd()
    {
        // Literal code 180; all four payload fields start at 0.
        byParam = 180;
        objid = 0;
        num = 0;
        effect = 0;
        use = 0;
    }
}

//npc定时发布
public class stNpcClockCmd : stPropertyUserCmd
{
    public uint size;                   //数组大小
    /// <summary>
    /// Starts as an empty array. size is a separate uint and is not updated when clockData changes,
    /// so both must be set together.
    /// </summary>
    public NpcClockData[] clockData=new NpcClockData[0];//数组
    public stNpcClockCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.NPC_CLOCK_PARA_S;
        size = 0;
    }

    /// <summary>
    /// Nested record with no constructor, so its fields take zero defaults. Slots in a newly
    /// allocated clockData array stay null until each entry is created.
    /// </summary>
    public class NpcClockData
    {
        public ushort colocktype;      //npc状态定义
        public uint tempid;            //npcid
        public uint clocktime;         //定时发布时间[以后客户端自行处理]
    }
};
