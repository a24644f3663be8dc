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
        // Sub-command code 129 is assigned in this constructor. Every derived class sets byParam
        // in its constructor, so a new instance always carries its own code.
        byParam = 129;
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
        /// Every field starts at zero, so a new material means no gem, level 0, quantity 0 and not
        /// a salary material.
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
    /// Starts as an empty array. count is a separate field and nothing here keeps it equal to
    /// list.Length, so set both together before sending.
    /// </summary>
    public material[] list = new material[0];

    public stRecastPropertyUserCmd()
    {
        // Sub-command 42. Its fields start at action 0, count 0 and an empty list.
        byParam = 42;

        action = 0;//培养；
        count = 0;
        // Zero here means purple crystal is needed (1 means it is not), so the default asks for
        // it.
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
    public class AnonymousClass5
    {
        /// <summary>
        /// The map name is a fixed 32-byte buffer. A longer name cannot fit, and a shorter one
        /// leaves trailing zero bytes.
        /// </summary>
        public byte[] strMapName = new byte[32];
        /// <summary>
        /// There are two coordinates in this array, indexes 0 and 1.
        /// </summary>
        public uint[] position = new uint[2];
    }
    /// <summary>
    /// Created eagerly, so siteInfo and its arrays are never null on a new instance.
    /// </summary>
    public AnonymousClass5 siteInfo = new AnonymousClass5();


    public stSignetOfKingPropertyUserCmd()
    {
        byParam = 43;

        isKillerPosition = 0;
    }

};

///////////////////////////////////////////////////////////////////////////////
//幽冥套装元素
public class suitElement
{
    public uint qwThisID;
    /// <summary>
    /// Created eagerly, so a new suitElement always has a location object.
    /// </summary>
    public stObjectLocation dst = new stObjectLocation();
};

///////////////////////////////////////////////////////////////////////////////
//套装定义
public class OneSuit
{
    /// <summary>
    /// The suit name is a fixed 17-byte buffer.
    /// </summary>
    public byte[] name = new byte[17];
    /// <summary>
    /// This is an array of references. Its 20 slots start as null and each must be filled with a
    /// suitElement before use.
    /// </summary>
    public suitElement[] data = new suitElement[20];
};

//幽冥套装定义
public class OneOldSuit
{
    public byte[] name = new byte[17];
    /// <summary>
    /// The old suit holds 14 slots, against 20 in OneSuit. These slots also start as null.
    /// </summary>
    public suitElement[] data = new suitElement[14];

    /// <summary>
    /// The shown body ignores both arguments and returns true.
    /// </summary>
    public static bool parseSuits(System.IntPtr data, OneSuit[] suits)
    {
        return true;
    }
};

//玲珑套装定义
public class OneHorseSuit
{
    /// <summary>
    /// The mount suit has 5 slots, all null until assigned.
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

    public OneSpriteSuit_v20131223()
    {
        firID=0;
        secID=0;
        // Location defaults to ushort.MaxValue (65535), not 0, so an unset location stays apart
        // from a real location 0.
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

    public OneSpriteSuit()
    {
        firID = 0;
        secID = 0;
        thdID = 0;
        // Like the older layout, each unset location is ushort.MaxValue (65535) and each unset ID
        // is 0.
        firLoc = ushort.MaxValue;
        secLoc = ushort.MaxValue;
        thdLoc = ushort.MaxValue;
    }

    //只读前面内容 
    public void cast_v20131223(OneSpriteSuit_v20131223 data)
    {
        // Only the first two pairs are copied from the older layout. thdID and thdLoc keep
        // whatever they held before, which is 0 and 65535 on a fresh instance.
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
    public uint   newSkillSuit;                  //自身技能套装

    /// <summary>
    /// The three suit objects are created eagerly and are never null after construction. The slots
    /// inside suit and horseSuit still start as null.
    /// </summary>
    public OneSuit suit = new OneSuit();
    public OneHorseSuit horseSuit = new OneHorseSuit();//坐骑套装
    public OneSpriteSuit spriteSuit = new OneSpriteSuit();//兵魂套装

    //-------------------------------------
    public stSetSuitPropertyUserCmd()
    {
        byParam = 44;
        id = 0;
        newSkillSuit = 0;
    }
};

//解释 响应 套装列表
public class stSuitsPropertyUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// 0 means success and 1 means failure, following the field's own comment.
    /// </summary>
    public byte flag;       //0 表示成功，1表示失败
    /// <summary>
    /// All four arrays have 10 entries, one per suit index. The suit, mount and sprite entries are
    /// null references until filled, while skillSuits starts as ten zeros.
    /// </summary>
    public OneSuit[] suits = new OneSuit[10] ;
    public OneHorseSuit[] horseSuits = new OneHorseSuit[10] ; //坐骑套装
    public OneSpriteSuit[] spriteSuits = new OneSpriteSuit[10];//兵魂套装
    public uint[] skillSuits = new uint[10];               //技能套装

    //-------------------------------------
    public stSuitsPropertyUserCmd()
    {
        byParam = 45;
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
        byParam = 46;
        id = 0;
    }
};

//捕捉叛军；
public class stCatchEnemyPropertyUserCmd : stPropertyUserCmd
{
    public uint dwThisID;
    public byte[] enemyName = new byte[32];
    //----------------------------
    public stCatchEnemyPropertyUserCmd()
    {
        byParam = 47;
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
        byParam = 52;
    }

};
//改名历史纪录
public class ChangeNameRecord
{
    public uint last_time;//改名时间
    /// <summary>
    /// Both names are fixed 32-byte buffers.
    /// </summary>
    public byte[]     old_name = new byte[32]; //原名字
    public byte[]     new_name = new byte[32];  //新名字

    public ChangeNameRecord()
    {
        last_time = 0;
    }
};

//回复改名历史纪录
public class stRunChangeNameRecordUserCmd:stPropertyUserCmd
{
    //-----------------------
    public byte size ;
    /// <summary>
    /// Starts as an empty array. size is a byte, so it can express at most 255 records, and it is
    /// not tied to record.Length here.
    /// </summary>
    public ChangeNameRecord[] record = new ChangeNameRecord[0];
     //-----------------------
    public stRunChangeNameRecordUserCmd()
    {
        byParam = 53;
        size = 0;
    }

};
//玩家使用道具结束惩罚改名
public class stUseObjectEndPunishingPropertyUserCmd:stPropertyUserCmd
{
    //-----------------------
    public uint dwObjectID ;
    public uint dwHonor ;
     //-----------------------
    public stUseObjectEndPunishingPropertyUserCmd()
    {
        byParam = 54;
        dwObjectID = 0;
        dwHonor = 0;
    }
};

//个性签名
public class stPersonalSignOp : stPropertyUserCmd
{
    public byte type;
    public stPersonalSign data = new stPersonalSign();
    //-------------------------------
    public stPersonalSignOp()
    {
        byParam = 55;
        type = 0;
    }
}

//参加年兽活动
public class stJoinNianShouPropertyUserCmd : stPropertyUserCmd
{
    public stJoinNianShouPropertyUserCmd()
    {
        byParam = 57;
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
        byParam = 58;
        // This chained assignment sets all three fields to 0.
        objectID = x = y = 0;
    }
}

//玩家主动退出挑战年兽
public class stCancelNianShouPropertyUserCmd : stPropertyUserCmd
{
    public stCancelNianShouPropertyUserCmd()
    {
        byParam = 59;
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
        // Sub-command 60. It carries a key ID and a box ID, both 0 by default.
        byParam = 60;

    }
}

public class ReturnOpenBoxPropertyUserCmd : stPropertyUserCmd
{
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

        // flash_type defaults to 1 while every other field defaults to 0. box_type is not set and
        // stays at the language default of 0.
        flash_type = 1;
        fifth = 0;
        tenth = 0;
        fiftieth = 0;
        hundred = 0;
        sumtimes = 0;
        // Sub-command 61. This is the reply to the box-open request.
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
        byParam = 62;

    }
}

public class SecondFocusPropertyUserCmd : stPropertyUserCmd
{
    public uint retype;
   
    public uint object_id;

    public uint giftbox_id;

    public SecondFocusPropertyUserCmd()
    {
        object_id = 0;
        giftbox_id = 0;
        // retype is not set here and keeps the language default of 0.
        byParam = 63;

    }
}

//关闭包箱
public class CloseGiftBoxPropertyUserCmd : stPropertyUserCmd
{
    public uint giftbox_id;

    public CloseGiftBoxPropertyUserCmd()
    {
        giftbox_id = 0;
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
        byParam = 65;

    }
}


//抽奖时开出的金券
public class ChoosGoldPropertyUserCmd : stPropertyUserCmd
{
    public uint left_times;

    public uint has_open_times;

    public uint retype;
    
    public uint gold;

    public uint giftbox_id;

    public ChoosGoldPropertyUserCmd()
    {
        // has_open_times is not set here and keeps the language default of 0.
        left_times = 0;
        retype = 0;
        gold = 0;
        giftbox_id = 0;
        byParam = 66;
    }
};


public class UseZhenTianLeiUserCmd : stPropertyUserCmd
{
    public uint targetUserID;
    public uint qwThisID;

    public UseZhenTianLeiUserCmd()
    {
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
        byParam = 68;
    }
}

//刷新技能8级修行时间
public class stRefreshSkillLevel8UserCmd : stPropertyUserCmd
{
    /// <summary>
    /// There are 20 time slots, all starting at zero.
    /// </summary>
    public ulong[] times = new ulong[20];
    public stRefreshSkillLevel8UserCmd()
    {
        byParam = 69;
    }
}

public class stMakeSkillBookLevel8UserCmd : stPropertyUserCmd
{
    public uint thisID;
    /// <summary>
    /// The shown values are 2001 and 2002. Any other value passes through unchanged.
    /// </summary>
    public ushort type;//制作类型 2001：软件，2002硬件
    public stMakeSkillBookLevel8UserCmd()
    {
        byParam = 70;
        thisID = 0;
        type = 0;
    }
    /// <summary>
    /// This overload sets the same code, 70, as the parameterless constructor but fills the fields
    /// directly.
    /// </summary>
    public stMakeSkillBookLevel8UserCmd(uint thisid, ushort _type)
    {
        byParam = 70;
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
    /// This class has only this constructor, so a caller must supply thisID and type.
    /// </summary>
    public stUseLevel8SkillTimeBook(uint thisid, ushort _type)
    {
        byParam = 71;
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
        byParam = 72;
        // The chained assignment zeroes both IDs.
        thisID = npcTempID = 0;
    }
};

//改变性别
public class stChangeSexPropertyUserCmd : stPropertyUserCmd
{
    public stChangeSexPropertyUserCmd()
    {
        byParam = 73;
    }
}

//紫装直接打造
public class stPurpleEquipMakeUserCmd : stPropertyUserCmd
{
    public byte location;
    public stPurpleEquipMakeUserCmd()
    {
        byParam = 74;
    }
}

public class stUseRepairBagUserCmd : stPropertyUserCmd
{
    public uint thisObjID;//背包物品thisID
    public uint bagObjID;//道具的id
    public stUseRepairBagUserCmd()
    {
        byParam = 75;
        thisObjID = 0;
        bagObjID = 0;
    }
    /// <summary>
    /// The same code, 75, with both IDs taken from the arguments. Note the order: the item ID comes
    /// first, then the bag ID.
    /// </summary>
    public stUseRepairBagUserCmd(uint objID, uint bagID)
    {
        byParam = 75;
        thisObjID = objID;
        bagObjID = bagID;
    }
}

//定兴盘
public class stUseDingXingPanItemPropertyUserCmd : stPropertyUserCmd
{
    public uint thisID;
    /// <summary>
    /// The name is a fixed 32-byte buffer.
    /// </summary>
    public byte[] name = new byte[32];
    public stUseDingXingPanItemPropertyUserCmd()
    {
        byParam = 76;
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
		byParam = 77;
		// The chained assignment zeroes all three fields.
		itemID = level = num = 0;
	}
}

//捡起满天星碎片
public class stPickUpItemPropertyUserCmd:stPropertyUserCmd
{
    /// <summary>
    /// y is declared before x, which is the reverse of the other coordinate commands here. Neither
    /// is set in the constructor, so both start at 0.
    /// </summary>
    public uint y;
    public uint x;
    public stPickUpItemPropertyUserCmd()
    {
        byParam = 78;
    }
};

//任我游；
public class stUseRenWoYouSkillUserCmd : stPropertyUserCmd
{
    public stUseRenWoYouSkillUserCmd()
    {
        byParam = 79;
    }
};

//请求任我游的；
public class stRequestRenWoYouPosUserCmd : stPropertyUserCmd
{
    public uint x;
    public uint y;
    /// <summary>
    /// The map name is a fixed 32-byte buffer, the same size as the other name fields.
    /// </summary>
    public byte[] mapName = new byte[32];
    public stRequestRenWoYouPosUserCmd()
    {
        byParam = 80;
        x = 0;
        y = 0;
    }
};

public class stGetStoneFromFanUserCmd : stPropertyUserCmd
{
    public uint fanID;
    public stGetStoneFromFanUserCmd()
    {
        byParam = 81;
        fanID = 0;
    }
};

public class stChangeFan2OtherUserCmd : stPropertyUserCmd
{
    public uint fanID;
    public uint type;
    /// <summary>
    /// This is a C# bool, not a byte flag like most fields in this file.
    /// </summary>
    public bool isNew;
    public stChangeFan2OtherUserCmd()
    {
        byParam = 82;
        fanID = 0;
        type = 0;
        isNew = false;
    }
};

public class stShenYaoColdDownUserCmd : stPropertyUserCmd
{
    public uint left;
    public uint max;
    public stShenYaoColdDownUserCmd()
    {
        byParam = 83;
        // The chained assignment sets left and max to 0.
        left = max = 0;
    }
}

public class stEquipUseBenisonUserCmd : stPropertyUserCmd
{
    public byte location;
    public stEquipUseBenisonUserCmd()
    {
        byParam = 84;
    }
}

public class stRecastGodObjectUserCmd : stPropertyUserCmd
{
    public byte type;
    public uint obj_thisid;
    public uint equip_thisid;
    public stRecastGodObjectUserCmd()
    {
        byParam = 85;
        type = 0;
        obj_thisid = 0;
        equip_thisid = 0;
    }
}

public class stGiveEquipUserCmd : stPropertyUserCmd
{
    public uint objID;
    public stGiveEquipUserCmd()
    {
        byParam = 86;
        objID = 0;
    }
};

public class stEquipGiftUserCmd : stPropertyUserCmd
{
    public uint equipID;
    public stEquipGiftUserCmd()
    {
        // equipID is not set here and keeps the language default of 0.
        byParam = 91;
    }
}

public class stChangeObjectUserCmd : stPropertyUserCmd
{
    public uint count;
    /// <summary>
    /// Starts as an empty array, and count is kept separately from material.Length.
    /// </summary>
    public uint[] material = new uint[0];
    public stChangeObjectUserCmd()
    {
        byParam = 95;
        count = 0;
    }
}

public class stRenChangeObjectUserCmd : stPropertyUserCmd
{
    public byte type;
    public stRenChangeObjectUserCmd()
    {
        byParam = 96;
        type = 0;
    }
}

public class stUpgradeHuShenFuPropertyUserCmd : stPropertyUserCmd
{
    public byte location;
    public stUpgradeHuShenFuPropertyUserCmd()
    {
        // Codes 87 and 88 are assigned after 86 but declared below 95 and 96, so the file order
        // does not follow the code order.
        byParam = 87;
        location = 0;
    }
}

public class stUpgradeRetHuShenFuPropertyUserCmd : stPropertyUserCmd
{
    public byte location;
    public byte ret;
    public stUpgradeRetHuShenFuPropertyUserCmd()
    {
        byParam = 88;
        location = 0;
        ret = 0;
    }
}

public class stSwitchHuoliHuShenFuPropertyUserCmd : stPropertyUserCmd
{
    public uint thisID;
    public stSwitchHuoliHuShenFuPropertyUserCmd()
    {
        byParam = 90;
        thisID = 0;
    }
}

public class stRecastHostEquipUserCmd : stPropertyUserCmd
{
    public uint equipID;
    public stRecastHostEquipUserCmd()
    {
        byParam = 98;
    }
}

public class stGetXuanLinHorseUserCmd : stPropertyUserCmd
{
    public stGetXuanLinHorseUserCmd()
    {
        byParam = 99;
    }
}

public class stUseAddtionalBagChangesuit : stPropertyUserCmd
{
    public uint thisObjID;
    public uint bagObjID;
    public stUseAddtionalBagChangesuit()
    {
        byParam = 100;
        thisObjID = 0;
        bagObjID = 0;
    }
}

//兵魂功法
public class stStudyNewSkillUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// 0, 1 and 2 select technique 1, 2 and 3.
    /// </summary>
    public byte type; //0：兵魂功法1 ， 1： 兵魂功法2，2：兵魂功法3
    public stStudyNewSkillUserCmd()
    {
        byParam = 110;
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
    /// Same fields as stRecastPropertyUserCmd.material, but there is no constructor, so every field
    /// relies on the language default of 0.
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
    /// This list starts empty, and count is kept apart from list.Length, as in
    /// stRecastPropertyUserCmd.
    /// </summary>
    public material[] list = new material[0] ;

    public stRebuildExtendUserCmd()
    {
        byParam = 115;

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
        byParam = 116;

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
        byParam = 117;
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
        byParam = 118 ;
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
        byParam = 120 ;
        count = 0;
    }

    /// <summary>
    /// This overload sets the same code, 120, with the count supplied by the caller.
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
        byParam = 121;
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
        byParam = 122;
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
        byParam = 123;
        dwType = 0;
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
        byParam = 126;
    }
}

public class stComposeLeveleUpUserCmd : stPropertyUserCmd
{
    public byte location;
    public stComposeLeveleUpUserCmd()
    {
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
        byParam = 128;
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
        byParam = 129;
        // The chained assignment zeroes both IDs.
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
        byParam = 131;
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
        byParam = 132;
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
        byParam = 133;
    }
};

// 将家园的麻烦制造者赶出家园
public class stHomeTroubleMakerUserCmd : stPropertyUserCmd
{
    //----------------------
    public uint objID;
    /// <summary>
    /// Neither field is set in the constructor, so both start at 0.
    /// </summary>
    public uint condition;
    //----------------------
    public stHomeTroubleMakerUserCmd()
    {
        byParam = 134;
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
        byParam = 138;
        dwSkillid = 0;
    }
};

//坐骑资质鉴定
public class stHorseAptitudeJianDingUserCmd : stPropertyUserCmd
{
    public uint thisID;
    /// <summary>
    /// 0 and 1 select the two mount kinds named in the comment.
    /// </summary>
    public byte type;//0:天马， 1：雪翎

    //----------------------
    public stHorseAptitudeJianDingUserCmd()
    {
        byParam = 140;
        thisID = 0;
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
        byParam = 141;
        id = 0;
    }
}

public class stRequestCleanUpPackageItemUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// The field's comment names 1 as the only mode, but the constructor leaves it at 0, so a
    /// caller must set it.
    /// </summary>
    public uint type;//1为使用ASC码字序的整理方式，目前该命令只有一种参数方式

    public stRequestCleanUpPackageItemUserCmd()
    {
        byParam = 142;
        type = 0;
    }
}

public class stPaperPlaneUserCmd : stPropertyUserCmd
{
    public uint this_id;
    /// <summary>
    /// None of these fields is set in the constructor, so all start at 0.
    /// </summary>
    public uint dLong;
    public uint x;
    public uint y;

    public stPaperPlaneUserCmd()
    {
        byParam = 144;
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
        byParam = 145;
        state_id = 0;
        state_value = 0;
        state_data = 0;
    }
}
public class stShowImageUserCmd : stPropertyUserCmd
{
    public ushort width;
    public ushort height;
    public uint datalen;
    /// <summary>
    /// imageBuf starts as an empty array. datalen is a separate field and must be kept in step with
    /// the buffer length.
    /// </summary>
    public byte[] imageBuf;

    public stShowImageUserCmd()
    {
        byParam = 146;

        datalen = 0;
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
        byParam = 147;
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
        // No field is set here, so the IDs and c_id all start at 0.
        byParam = 148;
    }
}

//临时技能 有时间限制，到了时间自动删除
public class stTempSkillLifeUserCmd : stPropertyUserCmd
{ 
	public uint skillid;
	public uint life;

	public stTempSkillLifeUserCmd()
    {
       byParam = 149;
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
		// The 32-byte array from the field initialiser is replaced with null here, so name is null
		// on a new instance until assigned.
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
    /// text starts empty, and textLength is kept separately from text.Length.
    /// </summary>
    public byte[] text = new byte[0];
	public stInquireUserCmd()
	{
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
		byParam = 152;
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
		byParam = 153;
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
    /// The user name is 33 bytes, one more than the 32-byte names used elsewhere in this file.
    /// </summary>
    public byte[] userName = new byte[33];
    public stGivePresent2UserUserCmd()
    {
        byParam = 155;
        objThisID = 0;
        presentType = 0;
        giveByChatClass = 0;
        // num defaults to 1, not 0, so one item is sent unless changed.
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
    public byte[] userName = new byte[33];
    public stGivePresent2MeUserCmd()
    {
        byParam = 156;
        presentType = 0;
        userID = 0;
        // As with the sending command, num defaults to 1.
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
		byParam = 157;
		num = 0;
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
		byParam = 158; objThisID = 0;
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
    /// <summary>
    /// byFlow is not set in the constructor and keeps the language default of 0.
    /// </summary>
    public byte byFlow;
    public stUseSkillObjectCmd()
    {
        byParam = 159;
        objThisID = 0;
        x = y = 0;
        tagTempid = 0;
        tagType = 0;
        skillid = 0;
    }
}

public class stAddGuardLostObjectUserCmd : stPropertyUserCmd
{
    public uint this_id;
    public stAddGuardLostObjectUserCmd()
    {
        byParam = 160;
        this_id = 0;
    }
}

public class stSendCountryGuardCountryListUserCmd : stPropertyUserCmd
{
    public byte num;
    /// <summary>
    /// country starts empty, and the byte num caps the count at 255.
    /// </summary>
    public byte[] country = new byte[0];
    public stSendCountryGuardCountryListUserCmd()
    {
        byParam = 161;
        num = 0;
    }
}

public class stPublishCountryRobberyUserCmd : stPropertyUserCmd
{
    public byte country;
    public stPublishCountryRobberyUserCmd()
    {
        byParam = 162;
        country = 0;
    }
}
public class ObjectCoolDown
{
    public ushort type;
    public uint time;
    public uint dwIntervalTime;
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
    /// cooldown starts empty, and the ushort num caps the count at 65535.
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
        byParam = 165;
        objThisID = 0;
    }
}

//显示篝火剩余时间
public class stShowBonfireRemainTimeUserCmd : stPropertyUserCmd
{
    public byte action;
    /// <summary>
    /// The time is in seconds, following the field comment.
    /// </summary>
    public uint remainTime;    //单位为秒
    public stShowBonfireRemainTimeUserCmd()
    {
        byParam = 166;
        action = 0;
        remainTime = 0;
    }
}
//守护复活停止
public class stGuardFoStopUserCmd : stPropertyUserCmd
{
    public byte action;
    public stGuardFoStopUserCmd()
    {
        byParam = 167;
        action = 0;
    }
}

//找回家园石弹出t4界面
public class stGoHomeStoneButtonUserCmd : stPropertyUserCmd
{
    public uint time;
    public stGoHomeStoneButtonUserCmd()
    {
        byParam = 168;
        time = 0;
    }
}

//打开蓬莱仙山时请求帮助
public class stPengLaiHelpUserCmd : stPropertyUserCmd
{
    
    public stPengLaiHelpUserCmd()
    {
        byParam = 169;
    }
}

//客户端延时请求触发任务命令
public class stClientTimeDelayUserCmd : stPropertyUserCmd
{
    public uint time;
    /// <summary>
    /// 0 means execute, and any value above 0 means the action can be cancelled.
    /// </summary>
    public  byte  type;     //类型 0 执行 ；>0时可以取消 
    //0 新手点 招募船员 1绑定府衙 2国家地图开启 3雪为冰（t4） 4接任务

    public stClientTimeDelayUserCmd()
    {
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
        byParam = 171;
    }

}



//主角更改面貌 皮肤改变
public class stChangeUserBodyIDUserCmd:stPropertyUserCmd
{
    public ushort bodyID;
    public uint objThisID;
    public stChangeUserBodyIDUserCmd()
    {
        byParam = 172;
    }

}

//玩家激活了的皮肤列表
public class stSendAllActivedBodyIDUserCmd : stPropertyUserCmd
{
    public ushort face;
    public ushort size;
    /// <summary>
    /// data starts empty, and size is kept separately from data.Length.
    /// </summary>
    public ushort[] data = new ushort[0];

    public stSendAllActivedBodyIDUserCmd()
    {
        byParam = 173;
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
    /// The parameterless constructor chains to the typed one, so both set byParam 174 in one place.
    /// </summary>
    public stFirstMeetUserCmd() : this (FirstMeetType.FIRST_MEET_NONE)
    {
    }

    public stFirstMeetUserCmd(FirstMeetType type)
    {
        byParam = 174;
        fisrtType = type;
    }
}

//显示预计的收取银子和经验
public class stReciveSkillDataUserCmd : stPropertyUserCmd
{
    public uint totle_money;
    public uint totle_exp;
    public int serial;
    public int tree;
    public byte changeequip;
    
    public stReciveSkillDataUserCmd()
    {
        byParam = 175;
        // Any non-zero value means changing equipment. serial and tree are signed ints, unlike the
        // other counters here.
        changeequip = 0;//非0换装
    }
}

public class stFirstCartoonAddCentUserCmd : stPropertyUserCmd
{
    public uint cartoonID;
    public stFirstCartoonAddCentUserCmd()
    {
        byParam = 176;
        cartoonID=0;
    }
}

//使用绑银后反向传背包里绑定银子的数量
public class stUseBindMoneyNumUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// This is a ulong, so the amount uses 64 bits.
    /// </summary>
    public ulong num;

    public stUseBindMoneyNumUserCmd()
    {
        byParam = 177;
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
        byParam = 178;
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
    /// clockData starts empty, and size is a separate uint that is not derived from
    /// clockData.Length.
    /// </summary>
    public NpcClockData[] clockData=new NpcClockData[0];//数组
    public stNpcClockCmd()
    {
        byParam = 181;
        size = 0;
    }

    public class NpcClockData
    {
        public ushort colocktype;      //npc状态定义
        public uint tempid;            //npcid
        /// <summary>
        /// The client handles the publish time itself, following the field comment.
        /// </summary>
        public uint clocktime;         //定时发布时间[以后客户端自行处理]
    }
};
