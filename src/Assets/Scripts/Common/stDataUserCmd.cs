/*
 * Declares data commands derived from stNullUserCmd, along with the player, NPC, map-object and
 * status structures they carry. Each command's constructor sets byParam, after the base
 * constructor has set byCmd. Its FromMessage first calls the base read for the header, then lets
 * the payload object read itself from the same UMessage. Several payload classes read fixed-width
 * fields in a fixed order. stStatusKey packs a status id and level into one 32-bit key.
 * GlobalMembersMapDataCommon adds static checks that test whether a status value falls in a
 * contiguous enum range.
 */
using System;
using System.Runtime.InteropServices;
using Assets.Scripts.Command;
using Assets.Scripts.Common;
using Net;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// Every data command shares byCmd = DATA_USERCMD. Derived constructors run after this one, so
    /// they only need to set byParam.
    /// </summary>
    public class stDataUserCmd : stNullUserCmd
    {
        public stDataUserCmd()
        {
            byCmd = GlobalMembersCommand.DATA_USERCMD;
        }
    }

    public class stRefreshUserMainDataCmd : stDataUserCmd
    {
        public stUserMainData userInfo = new stUserMainData();

        public stRefreshUserMainDataCmd()
        {
            byParam = GlobalMembersMapDataCmd.REFRESH_USER_MAIN_DATA_USERCMD_PARA_S;
        }

        /// <summary>
        /// The base read runs first so the header bytes are consumed before the payload. Reversing
        /// the two calls would misalign both reads.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            // stUserMainData adds no fields, so this runs stUserAtrributeData.FromMessage.
            userInfo.FromMessage(message);
        }
    }

    public class stRefreshFigureDataUserCmd : stDataUserCmd
    {
        public uint id;
        public stUserSculpt figureData = new stUserSculpt();

        public stRefreshFigureDataUserCmd()
        {
            byParam = GlobalMembersMapDataCmd.REFRESH_FIGURE_DATA_USERCMD_PARA_S;
            // Stays 0 until FromMessage reads it.
            id = 0;
        }

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            // The 32-bit id comes before the figure data, and the figure data then takes 56 bytes
            // (see stUserSculpt.FromMessage).
            id = message.ReadUInt32();
            figureData.FromMessage(message);
        }
    }

    public class stSendUserBriefData : stDataUserCmd
    {
        public uint count;
        /// <summary>
        /// Starts as an empty array, consistent with count = 0. This class does not override
        /// FromMessage, so reading it fills neither field, and both keep these defaults until
        /// assigned directly.
        /// </summary>
        public t_BriefUserData[] data = new t_BriefUserData[0];

        public stSendUserBriefData()
        {
            byParam = GlobalMembersMapDataCmd.SEND_USER_BRIEF_DATA_SC;
            count = 0;
        }

        /// <summary>
        /// Returns the constant 0 whatever count and data hold. GetCheckSize just reports the same
        /// value.
        /// </summary>
        public uint GetSize()
        {
            return 0;
        }
        public uint GetCheckSize()
        {
            return GetSize();
        }
    };

    public class stRefreshUserMapDataCmd : stDataUserCmd
    {
        public stMapUserData userInfo = new stMapUserData();

        public stRefreshUserMapDataCmd()
        {
            byParam = GlobalMembersMapDataCmd.REFRESH_USER_MAP_DATA_USERCMD_PARA_S;
        }
        /// <summary>
        /// Both GetCheckSize and AllSize return the constant 0, whatever userInfo holds.
        /// </summary>
        public uint GetCheckSize()
        {
            return 0;
        }

        public uint AllSize()
        {
            return 0;
        }
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            // stMapUserData.FromMessage reads only x, y, dir, num and the status keys. The
            // inherited stUserDataBase fields such as name and ust are not read here.
            userInfo.FromMessage(message);
        }

    }

}

/// <summary>
/// Static helpers and constants shared by the map-data code. The two state checks use the same
/// pattern: a state matches when it lies in the run of NUM consecutive enum values that begins at a
/// given member.
/// </summary>
public static class GlobalMembersMapDataCommon
{

    /**
    \defgroup MapData 地图数据
    \ingroup MapData
    @{
    */
    internal const UInt32 MAX_PREFIX_COUNT = 3;												//< 武将主公等
    internal const byte MAX_ADD_POINT_SAVE_DATA_COUNT = 8;								//< 加点解锁

    /// <summary>
    /// 判断是否需要通知到NPC的状态
    /// </summary>
    /// <param name="state">状态</param>
    /// <returns>判断结果</returns>
    public static bool isNotifyToNpcStateType(uint state)
    {
        // Tests state against SLEEP + i for i = 0 to NUM - 1. That makes the check equivalent to
        // SLEEP <= state < SLEEP + NUM. For example, SLEEP + 2 matches only when NUM is at least
        // 3. If NUM is 0 or less, the loop never runs and the result is false. The int sum is
        // compared with the uint state after both are widened to long, so a negative sum never
        // matches.
        for (int i = 0; i < (int)enumSpecialNotifyStatusType.SPECIAL_NOTIFY_STATUS_TYPE_NUM; ++i)
        {
            if (((int)enumSpecialNotifyStatusType.SLEEP + i) == state)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 状态是否包含影响质的数量
    /// </summary>
    /// <param name="state">状态</param>
    /// <returns>判断结果</returns>
    public static bool isRefCountStateType(uint state)
    {
        // Same range test as isNotifyToNpcStateType, starting at SKILL_DAMAGE_ADD and covering
        // SPECIAL_REF_COUNT_STATUS_TYPE_NUM consecutive values.
        for (int i = 0; i < (int)enumSpecialRefCountStatusType.SPECIAL_REF_COUNT_STATUS_TYPE_NUM; ++i)
        {
            if (((int)enumSpecialRefCountStatusType.SKILL_DAMAGE_ADD + i) == state)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 判断一个状态是不是特殊魂技
    /// </summary>
    /// <param name="type">状态</param>
    /// <returns>判断结果</returns>
    public static bool isSoulSkillStatus(enumSkillStatusType type)
    {
        // An inclusive range test on the enum's underlying values. It is correct only as long as
        // every soul-skill status sits between these two members.
        return type >= enumSkillStatusType.STATUS_SKILL_PERSONAGE_003_ATTACK && type <= enumSkillStatusType.STATUS_SKILL_PERSONAGE_003_ATTACK_DOWN;
    }

    /// <summary>
    /// 取得交易描述
    /// </summary>
    /// <param name="type">交易的类型</param>
    /// <returns>交易描述</returns>
    static public string getTrafficeDescByType(uint type)
    {
        // Indexes the table directly. Type 0 returns string.Empty, types 1 and 2 return their
        // labels, and type 3 or higher throws IndexOutOfRangeException.
        return TrafficTypeDesc[type];
    }

    /// <summary>
    /// Index 0 is the empty entry for no type. Each entry's position equals the type value passed
    /// to getTrafficeDescByType.
    /// </summary>
    static internal string[] TrafficTypeDesc = new string[] {
											string.Empty,				// 无
											"点卷",						// 点卷
											"寄售币",						// 寄售币
										};

    /// @} //addtogroup
};

/// <summary>
/// 人物的发型以及颜色
/// </summary>
public class stHairInfo
{
    public byte hairType;       // 发型
    public byte RGB_R;          // 红
    public byte RGB_G;          // 绿
    public byte RGB_B;          // 蓝

}

/// <summary>
/// 状态键值(包含id和等级)
/// </summary>
public class stStatusKey
{
    /// <summary>
    /// 哈希映射值
    /// </summary>
    public UInt32 hashKey;

    /// <summary>
    /// 默认构造函数
    /// </summary>
    public stStatusKey()
    {
        // hashKey holds the status id in its high 16 bits and the level in its low 16 bits, so 0
        // means id 0, level 0.
        hashKey = 0;
    }
    /// <summary>
    /// A single shared instance with key 0. Changing it through statusId, statusLevel or CopyFrom
    /// changes it for every piece of code that uses it.
    /// </summary>
    public static stStatusKey STATUSKEY_ERROR = new stStatusKey(0, 0);
    /// <summary>
    /// Returns 4, the byte width of hashKey and the amount FromMessage reads.
    /// stMapUserData.datasize multiplies this by its status count.
    /// </summary>
    public static int GetSizeOf()
    {

        return sizeof(UInt32);
    }

    // 有参数的构造函数
    public stStatusKey(UInt16 id)
        : this(id, 0)
    {

    }
    /// <summary>
    /// Builds the key through the two property setters. For example, id 5 and level 3 give hashKey
    /// = (5 &lt;&lt; 16) | 3 = 327683.
    /// </summary>
    public stStatusKey(UInt16 id, UInt16 level)
    {
        statusId = id;
        statusLevel = level;
    }

    /// <summary>
    /// Copying hashKey alone copies both id and level, because both are derived from it. A null
    /// argument throws a NullReferenceException.
    /// </summary>
    public stStatusKey(stStatusKey status)
    {
        this.hashKey = status.hashKey;
    }

    /// <summary>
    /// Returns this so the call can be chained or used inline.
    /// </summary>
    public stStatusKey CopyFrom(stStatusKey key)
    {
        this.hashKey = key.hashKey;
        return this;
    }
    /**
    \brief 状态等级的Set和Get方法
    */

    public UInt16 statusLevel
    {
        // The getter masks off the low half. The setter keeps the high half (the id) and ORs in
        // the new level. For example, hashKey 327683 with level set to 7 becomes 327687, and the
        // id stays 5.
        get { return ((UInt16)(hashKey & 0x0000ffff)); }
        set { this.hashKey = (hashKey & 0xffff0000) | value; }
    }


    /**
    \brief 状态ID的Set和Get方法
    */
    public UInt16 statusId
    {
        // The getter shifts the high half down. The setter keeps the low half (the level) and
        // shifts the new id into bits 16 to 31.
        get { return ((UInt16)((hashKey >> 16) & 0x0000ffff)); }
        set { this.hashKey = (hashKey & 0x0000ffff) | ((UInt32)value << 16); }
    }

    public void FromMessage(Net.UMessage message)
    {
        // The whole key is read as one 32-bit value, so id and level arrive already packed.
        hashKey = message.ReadUInt32();
    }


}

/// <summary>
/// 状态说明属性定义
/// </summary>
public class StatusProperty
{
    public ulong time;															//< 剩余时间
    public ushort num;															//< 堆叠数量
    public stStatusKey statusKey = new stStatusKey();							//< 效果ID, 一个ID只对应一条key
}

/// <summary>
/// 玩家属性定义
/// </summary>
public class stUserAtrributeData
{
    public UInt32 dwUserID;														//< 用户ID
    /// <summary>
    /// Filled in place by message.ReadChars in FromMessage, so its length is part of the read
    /// layout.
    /// </summary>
    public char[] szUserName = new char[32];				//< 用户名称
    public UInt16 level;															//< 用户等级
    public Int32 honor;																//< 用户的名气值
    public UInt32 curhp;															//< 当前生命值
    public UInt32 cur_max_hp;														//< 当前最大生命值
    public UInt32 curmp;															//< 当前魔法值
    /// <summary>
    /// Both arrays have one element. FromMessage therefore reads one Int32 for each, and
    /// GetAttribute accepts only index 0.
    /// </summary>
    public Int32[] baseAttribute = new Int32[1];		//< 基本属性
    public Int32[] equipAttribute = new Int32[1];		//< 装备附加属性

    public Int32 sinstate;															//< 恶意状态
    public Int32 sinvalue;															//< 恶意值
    public UInt32 graylefttime;														//< 灰名剩余时间

    public float attack_close_sp;													//< 远距离攻击速度	0 - 1000
    public float attack_far_sp;														//< 近距离攻击速度	0 - 1000
    public float anci_attack_close_sp;
    public float anci_attack_far_sp;

    public float attack_close_sp_ex;													//< 远距离攻击突破速度	0 - 1000
    public float attack_far_sp_ex;														//< 近距离攻击突破速度	0 - 1000
    public float anci_attack_close_sp_ex;
    public float anci_attack_far_sp_ex;

    public byte acceleratState;														//< 加速状态

    public byte profession_id;														//< 当前职业	0 - 2
    public UInt16 avail_attribute_point;												//< 可用属性点
    /// <summary>
    /// Four Int32 values, 16 bytes, read in index order.
    /// </summary>
    public Int32[] attribute_point = new Int32[4];										//< 属性加点
    public UInt16 tired_value;														//< 疲劳度
    public byte profession_level;

    /// <summary>
    /// 构造函数
    /// </summary>
    public stUserAtrributeData()
    {

    }

    /// <summary>
    /// Sums the base and equipment value for an index below baseAttribute.Length and returns 0
    /// otherwise. For example, base 10 and equipment 5 at index 0 give 15, while index 1 gives 0.
    /// It assumes equipAttribute is at least as long as baseAttribute.
    /// </summary>
    public Int32 GetAttribute(UInt32 dwIndex)
    {
        if (dwIndex < baseAttribute.Length)
        {
            return (baseAttribute[dwIndex] + equipAttribute[dwIndex]);
        }

        return 0;
    }

    /// <summary>
    /// Returns a new union whose fields are all zero. FromUnion below leaves this object unchanged.
    /// </summary>
    public stUserAtrributeData_union ToUnion()
    {

        stUserAtrributeData_union info = new stUserAtrributeData_union();
        return info;
    }
    public void FromUnion(stUserAtrributeData_union union)
    {
    }
    /// <summary>
    /// Reads fields in declaration order. The array loops follow the current array lengths, so
    /// changing the length of baseAttribute, equipAttribute or attribute_point changes how many
    /// bytes are consumed.
    /// </summary>
    public void FromMessage(Net.UMessage message)
    {
        dwUserID = message.ReadUInt32();
        message.ReadChars(szUserName);
        level = message.ReadUInt16();
        honor = message.ReadInt32();
        curhp = message.ReadUInt32();
        cur_max_hp = message.ReadUInt32();
        curmp = message.ReadUInt32();
        for (int i = 0; i < baseAttribute.Length; ++i)
        {
            baseAttribute[i] = message.ReadInt32();
        }
        for (int i = 0; i < equipAttribute.Length; ++i)
        {
            equipAttribute[i] = message.ReadInt32();
        }
        sinstate = message.ReadInt32();
        sinvalue = message.ReadInt32();
        graylefttime = message.ReadUInt32();
        attack_close_sp = message.ReadFloat();
        attack_far_sp = message.ReadFloat();
        anci_attack_close_sp = message.ReadFloat();
        anci_attack_far_sp = message.ReadFloat();
        attack_close_sp_ex = message.ReadFloat();
        attack_far_sp_ex = message.ReadFloat();
        anci_attack_close_sp_ex = message.ReadFloat();
        anci_attack_far_sp_ex = message.ReadFloat();
        acceleratState = message.ReadByte();
        profession_id = message.ReadByte();
        avail_attribute_point = message.ReadUInt16();
        for (int i = 0; i < attribute_point.Length; ++i)
        {
            attribute_point[i] = message.ReadInt32();
        }
        tired_value = message.ReadUInt16();
        profession_level = message.ReadByte();

    }
    /// <summary>
    /// Writes nothing to message.
    /// </summary>
    public void ToMessage(UMessage message)
    {
    }

}

/// <summary>
/// Every field sits at offset 0, so all of them share the same storage and writing one overwrites
/// the rest. For example, after ig = 0x01020304 on a little-endian machine, byFace reads 0x04 and
/// VIPLevel reads 0x0304.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public class stUserAtrributeData_union
{
    [FieldOffset(0)]
    public UInt32 reservedData;
    [FieldOffset(0)]
    public Int32 martialHonor;//武勋
    [FieldOffset(0)]
    public Int32 familyHonor;		//仙魂卷轴
    [FieldOffset(0)]
    public Int32 gangHonor;
    [FieldOffset(0)]
    public UInt32 cursp;																	//< 当前体力
    [FieldOffset(0)]
    public UInt32 curvp;																	//< 当前活力
    [FieldOffset(0)]
    public UInt32 curenergy;																//< 当前精力
    [FieldOffset(0)]
    public UInt32 curEndurance;															//< 耐力
    [FieldOffset(0)]
    public UInt16 VIPLevel;																//< VIP等级
    [FieldOffset(0)]
    public UInt16 gift_point;																//< 主公点
    [FieldOffset(0)]
    public UInt16 contr_beast_var;														//< 培养宠物活力
    [FieldOffset(0)]
    public UInt16 contr_rare_beast;														//< 培养宠物珍兽数量
    [FieldOffset(0)]
    public byte byFace;																	//< 用户脸谱
    [FieldOffset(0)]
    public UInt16 point;																	//< 点数
    [FieldOffset(0)]
    public Int32 gangTotalHonor;														//< 家族总资源值
    [FieldOffset(0)]
    public UInt32 ig;																		//< 绑定元宝的数量
    [FieldOffset(0)]
    public UInt16 iglevel;																//, 绑定元宝的进度
    [FieldOffset(0)]
    public byte xianling_shop_level;													//< 仙灵商店的等级
    [FieldOffset(0)]
    public UInt32 jianghu;
    [FieldOffset(0)]
    public UInt32 zhuWuqi;
    [FieldOffset(0)]
    public UInt32 fuWuqi;
    [FieldOffset(0)]
    public byte military_level;
    [FieldOffset(0)]
    public UInt32 hunter_honor;
    [FieldOffset(0)]
    public UInt32 hunter_level;
    [FieldOffset(0)]
    public byte user_head_id;
    [FieldOffset(0)]
    public UInt32 rmb_change_gold_times;

}

/// <summary>
/// 玩家主要数据
/// </summary>
public class stUserMainData : stUserAtrributeData
{
    /// <summary>
    /// 构造函数
    /// </summary>
    public stUserMainData()
    {
    }
}

/// <summary>
/// 玩家形象信息
/// </summary>
public class stBodyInfo
{
    public byte byModelState;         //玩家的模式状态 smtGM = 2**(0): GM模式
    public byte byBodyType;           //玩家的体形
    public byte byHairType;           //发型
    public byte bySex;              //性别
    #region
    /**
    \brief 属性dwBodyModel的Set和Get方法
    */
    public UInt32 dwBodyModel
    {
        // Packs the four bytes low to high: byModelState in bits 0 to 7, byBodyType in 8 to 15,
        // byHairType in 16 to 23, bySex in 24 to 31. For example, 1, 2, 3, 0 gives 1 + 512 +
        // 196608 = 197121. The setter splits a value back into the same four bytes.
        get { return (UInt32)(byModelState + (byBodyType << 8) + (byHairType << 16) + (bySex << 24)); }
        set
        {
            byModelState = (byte)(value & 0x000000ff);
            byBodyType = (byte)((value >> 8) & 0x000000ff);
            byHairType = (byte)((value >> 16) & 0x000000ff);
            bySex = (byte)((value >> 24) & 0x000000ff);
        }
    }

    /// <summary>
    /// 构造函数
    /// </summary>
    public stBodyInfo()
    {
    }
    public void FromMessage(Net.UMessage message)
    {
        // Reads the four bytes in the same order as dwBodyModel's packing, lowest byte first.
        byModelState = message.ReadByte();
        byBodyType = message.ReadByte();
        byHairType = message.ReadByte();
        bySex = message.ReadByte();
    }

    #endregion
}

/// <summary>
/// 玩家形象信息
/// </summary>
public class stUserSculpt
{
    /// <summary>
    /// 装备物品信息
    /// </summary>
    public UInt32 dwMainWeaponID;         //主武器
    public UInt32 dwAncillaryWeaponID;    //副武器
    public UInt32 headID;                 //帽子
    public UInt32 shoulderID;             //护肩
    public UInt32 clothID;                //衣服
    public UInt32 shoesID;                //鞋子
    public UInt32 cloakID;                //披风
    public UInt32 decorationID;           //饰品
    public UInt32 otherID;                //爱疯外形，皮肤等
    //读取patch而带来的追加
    public stBodyInfo bodyInfo = new stBodyInfo();	//基本信息
    public uint dwMainWeaponLevel;        //主武器强化等级
    public uint dwAncillaryWeaponLevel;   //副武器强化等级
    public byte mainWeaponElem;        //主武器属性
    public byte ancillaryWeaponElem;   //副武器属性
    public byte mainWeaponAttrSetID;     //主武器属性
    public byte ancillaryWeaponAttrSetID; //副武器属性
    public uint modelId;

    #region

    /// <summary>
    /// 构造函数
    /// </summary>
    public stUserSculpt()
    {
    }

    /// <summary>
    /// Reads nine 32-bit item IDs (36 bytes), the 4-byte bodyInfo, two 32-bit levels, four single
    /// bytes and modelId: 36 + 4 + 8 + 4 + 4 = 56 bytes in all.
    /// </summary>
    public void FromMessage(Net.UMessage message)
    {
        dwMainWeaponID = message.ReadUInt32();
        dwAncillaryWeaponID = message.ReadUInt32();
        headID = message.ReadUInt32();
        shoulderID = message.ReadUInt32();
        clothID = message.ReadUInt32();
        shoesID = message.ReadUInt32();
        cloakID = message.ReadUInt32();
        decorationID = message.ReadUInt32();
        otherID = message.ReadUInt32();
        bodyInfo.FromMessage(message);
        dwMainWeaponLevel = message.ReadUInt32();
        dwAncillaryWeaponLevel = message.ReadUInt32();
        mainWeaponElem = message.ReadByte();
        ancillaryWeaponElem = message.ReadByte();
        mainWeaponAttrSetID = message.ReadByte();
        ancillaryWeaponAttrSetID = message.ReadByte();
        modelId = message.ReadUInt32();
    }

    #endregion
}

/// <summary>
/// 玩家基本数据
/// </summary>
public class stUserDataBase
{
    /// <summary>
    /// This base class has no read method of its own. stMapUserData.FromMessage leaves these fields
    /// untouched.
    /// </summary>
    public char[] name = new char[32];                // 玩家的名字
    public UInt32 dwUserID;                  // 玩家的游戏ID
    public byte profession;                // 玩家的职业
    public UInt16 mvSpeed;                 // 移动速度
    public UInt32 familyID;                // 玩家的战队ID
    public UInt32 gangID;                  // 玩家的公会ID
    public char[] gangName = new char[32];            // 玩家的公会名
    public char[] familyName = new char[32];          // 玩家的战队名
    public byte countryID;                 // 玩家的国家ID
    public char[] countryName = new char[32];         // 玩家的国家名字
    public UInt32 level;                    // 玩家的等级
    public stUserSculpt ust = new stUserSculpt();         // 玩家的形象
    public Int32 sinState;                  // 玩家的恶意状态
    public UInt32 grayNameLeftTime;         // 灰名剩余时间
    public UInt32 rideID;                     // 坐骑OR宠物ID
}

/// <summary>
/// 地图上的玩家数据
/// </summary>
public class stMapUserData : stUserDataBase
{
    /// <summary>
    /// 玩家的x坐标
    /// </summary>
    public float x;

    /// <summary>
    /// 玩家的y坐标
    /// </summary>
    public float y;

    /// <summary>
    /// 玩家的朝向
    /// </summary>
    public ushort dir;

    /// <summary>
    /// 状态数量
    /// </summary>
    public ushort num;
    public stStatusKey[] state = new stStatusKey[0];			// 状态

    /// <summary>
    /// 默认构造函数
    /// </summary>
    public stMapUserData()
    {
        x = 0;
        y = 0;
        dir = 0;
        num = 0;
    }

    /// <summary>
    /// The 12 bytes are x (4) + y (4) + dir (2) + num (2). For example, num = 3 gives 12 + 3 × 4 =
    /// 24.
    /// </summary>
    public int getsize()
    {
        return 12 + datasize();

    }
    public int datasize()
    {
        // Uses num rather than state.Length, so the result follows whatever count was last read or
        // assigned.
        return num * stStatusKey.GetSizeOf();

    }

    public void FromMessage(Net.UMessage message)
    {
        x = message.ReadFloat();
        y = message.ReadFloat();
        dir = message.ReadUInt16();
        num = message.ReadUInt16();
        // When num is 0, state is not replaced and keeps whatever array it already had, which is
        // the empty array on a new object.
        if (num > 0)
        {
            state = new stStatusKey[num];
            for (int i = 0; i < num; ++i)
            {
                state[i] = new stStatusKey();
                state[i].FromMessage(message);
            }
        }
    }

}

/***************************** 地图上的物品数据定义 ********************************/
public class t_MapItemData
{
    public UInt32 dwThisID;			//ID
    public UInt32 dwBaseID;          // 基本ID
    public UInt16 x;                // 位置x坐标
    public UInt16 y;                // 位置y坐标
    public UInt16 wdNumber;         // 堆迭数量
    public byte byQuality;         // 品质
    public byte byCurup;           // 升级情况
    public UInt32 dwMoney;
    public UInt32 frontWord;		//识别文字id
    public UInt32 backWord;		//识别文字id
    public UInt32 frontsize;
    public UInt32 backsize;
    public UInt32 identifyFlag;
    public OwnerT dwOwner = new OwnerT();	// 所有者

    public UInt16 dieX;
    public UInt16 dieY;

    public uint monsterId;
}


/***************************** 地图上的死亡玩家尸体数据定义 ********************************/
public class t_MapDeadBodyData
{
    public UInt32 dwBodyID;//尸体ID
    public UInt16 dir;//方向
    public UInt16 x;//地图坐标
    public UInt16 y;//地图坐标
    public UInt16 wdLeavTime;//尸体停留的剩余时间
    public stUserSculpt ust = new stUserSculpt();         //玩家的形象
}

/***************************** 地图上的NPC数据(移动NPC)  ********************************/
public class t_NpcData
{
    public UInt32 npcID;//NPC唯一ID
    public UInt16 baseID;//NPC的基本ID
    public UInt16 moveSpeed;//NPC的移动速度
    public UInt16 dir;//朝向
    public char[] name = new char[32];//npc名称
    public float x;//地图坐标
    public float y;//地图坐标
    public UInt16 level;   //等级
    public GroupOwnerT owner = new GroupOwnerT();	// 所有者
    public uint master_id; //主人id
    //切记: 两个数据结构对应时， 改动一方就必须改动另一方，需要额外注意的是，不能去掉任何一项
    //      否则会导致游戏无法正确运行！

    public virtual void FromMessage(Net.UMessage message)
    {
        // The read order differs from the declaration order: x and y come before name, and level
        // comes after owner. A change to either side must follow the read order.
        npcID = message.ReadUInt32();
        baseID = message.ReadUInt16();
        moveSpeed = message.ReadUInt16();
        dir = message.ReadUInt16();
        x = message.ReadFloat();
        y = message.ReadFloat();
        message.ReadChars(name);
        // owner reads its own part of the stream here, between name and level.
        owner.FromMessage(message);
        level = message.ReadUInt16();
        master_id = message.ReadUInt32();

    }

}


public class t_MapNpcData : t_NpcData
{
    public ushort size;																//< 状态数量
    public stStatusKey[] data = new stStatusKey[0];										//< 状态

    /// <summary>
    /// 无参数的构造函数
    /// </summary>
    public t_MapNpcData(): base () 
    {
	size = 0;
}

    /// <summary>
    /// 取得此结构数据占的字节数
    /// </summary>
    /// <returns>此结构数据占的字节数</returns>
    public int getsize()
    {
        // getsize and datasize both return the constant 0, whatever size and data hold.
        return 0;
    }

    /// <summary>
    /// 取得此结构数据占的字节数
    /// </summary>
    /// <returns>此结构数据占的字节数</returns>
    public uint datasize()
    {
        return 0;
    }

    /// <summary>
    /// Reads nothing from message and leaves res unchanged.
    /// </summary>
    public static void FromMessage(Net.UMessage message, t_MapNpcData[] res)
    {
    }

    public override void FromMessage(Net.UMessage message)
    {
        // The NPC base fields are read first, then the status count and that many 4-byte status
        // keys, following the same pattern as stMapUserData.
        base.FromMessage(message);
        size = message.ReadUInt16();
        // A count of 0 leaves data as it was: the empty array on a new object, or an earlier
        // read's keys on a reused one.
        if (size > 0)
        {
            data = new stStatusKey[size];
            // data.Length equals size here, because the array was just allocated with that count.
            for (int i = 0; i < data.Length; ++i)
            {
                data[i] = new stStatusKey();
                data[i].FromMessage(message);
            }
        }
    }

}
////////////////////////////////////////////////////////////
/******************* 地图上的建筑物数据  ****************************/
public class t_MapBuildData
{//切记: 两个数据结构对应时， 改动一方就必须改动另一方，需要额外注意的是，不能去掉任何一项
    //      否则会导的游戏无法正确运行！

    public UInt32 id;//NPC唯一ID
    public UInt32 baseid;//NPC唯一ID
    public UInt16 x;//地图坐标
    public UInt16 y;//地图坐标
    public UInt32 level;            // 建筑的等级
    public UInt16 byDir;            // 朝向
    public char[] ownername = new char[32];
}

/******************** 地图上的植物NPC数据  *********************************/
public class t_MapPlantNpcData
{
    public UInt32 tempID;//物件实力传送ID
    public UInt16 pos_x;//地图坐标
    public UInt16 pos_y;//地图坐标
    public UInt32 ownerID;//所有者实例id
    public byte curStage; //当前处在第几阶段

    //切记: 两个数据结构对应时， 改动一方就必须改动另一方，需要额外注意的是，不能去掉任何一项
    //      否则会导致游戏无法正确运行！

    //注释：每种布置物目前只有两种状态，一是种植前，二是种植后，以后随着玩法的扩展，可能会有不同生长时期的植物
    //所以先预留一个“curStage”,当前为0，或许以后扩展可以转播整个状态机
    public t_MapPlantNpcData()
    {
        // Fields already default to zero, so these assignments, like those in t_MapAppendixData,
        // do not change any value.
        tempID = 0;
        pos_x = 0;
        pos_y = 0;
        ownerID = 0;
        curStage = 0;
    }
}

public class t_MapAppendixData
{
    public UInt32 appendixID;	//< 附属物ID
    public byte appendixType;	//< 附属物类型：0-静态对象(地图场景加载时加载), 	1-静态物品(地图场景加载时加载)，	
    // 2-动态对象(非放置物，如怪物)，  3-动态物品(非放置物)， 4-放置物品， 5-放置对象
    public UInt32 baseID;		//< 附属物基表ID
    public UInt16 pos_x;			//< 附属物坐标X
    public UInt16 pos_y;			//< 附属物坐标Y
    public UInt32 ownerID;		//< 附属物的创建者ID
    public UInt32 hireID;		//< 雇佣武将ID 0 - 无雇佣武将  非0-表示被雇佣的武将
    public byte isAssart;

    public t_MapAppendixData()
    {
        appendixID = 0;
        appendixType = 0;
        baseID = 0;
        pos_x = 0;
        pos_y = 0;
        ownerID = 0;
        isAssart = 0;
    }
}

/// <summary>
/// 角色场景入口位置信息定义
/// </summary>
public class stSceneEntryPosition
{
    public UInt32 dwID;			//< 场景ID
    public UInt16 x;				//< X
    public UInt16 y;				//< Y
    public UInt16 byDir;			//< 入口方向

    /// <summary>
    /// 构造函数
    /// </summary>
    public stSceneEntryPosition()
    {
    }
}

/// <summary>
/// 设置玩家的位置
/// </summary>
public class ScenePosition
{
    public UInt16 country;															//< 国家
    public UInt16 canton;															//< 州
    public UInt16 hamlet;															//< 镇
    public UInt16 x;																//< 位置的x坐标
    public UInt16 y;																//< 位置的y坐标

    /// <summary>
    /// 无参数构造函数
    /// </summary>
    public ScenePosition()
    {
    }
}

/// <summary>
/// 设置地图上其他对象的变身
/// </summary>
public class stChangeOther
{
    public UInt32 dwEntryID;															//< 对象的ID
    public UInt32 byEntryType;														//< 对象的类型
    public UInt32 dwTargetID;															//< 对象的目标ID
    public UInt32 byTargetType;														//< 对象的目标类型

    /// <summary>
    /// 无参数构造函数
    /// </summary>
    public stChangeOther()
    {
    }
}

/// <summary>
/// 设置地图上其他对象的骑乘
/// </summary>
public class stRideOther
{
    public UInt32 dwEntryID;//对象的ID
    public byte byEntryType;//对象的类型
    public UInt32 dwRideID;//骑乘工具的唯一ID
    public byte byRideType;//骑乘工具的类型
    /// <summary>
    ///  跟随宠物ID
    /// </summary>
    public UInt32 dwFollowID;//对象的目标ID
    /// <summary>
    /// 跟随宠物类型
    /// </summary>
    public byte byFollowType;//对象的目标类型

    public UInt16 rideDir;
    /// <summary>
    /// 无参数的构造函数
    /// </summary>
    public stRideOther()
    {
    }
}

/// <summary>
/// 设置地图其他对象的血,蓝
/// </summary>
public class stBloodOther
{
    public UInt32 tempid;
    public byte type;
    public UInt32 curhp;
    public UInt32 maxhp;
    public UInt32 curmaxhp;
    public stBloodOther()
    {
    }
}

public class StagecoachData
{
    private byte pos;															//< 在数据中的位置
    public byte size;																//< 该数据的大小
    public byte[] data = new byte[0];												//< 数据

    /// <summary>
    /// 无参数的构造函数
    /// </summary>
    public StagecoachData()
    {
    }
}

public class stAddPointSaveData
{
    public byte old;																//< 是否解锁过
    public byte oldType;															//< <EXCEL_ADDPOINTTYPE>
    public byte condType;															//< 条件类型 对应到excel addpoint_cond的条件
    public byte questActionType;													//< <EXCEL_ADDPOINTACT>
    public UInt16 level;															//< 条件等级
    public UInt32 handleIndex;													//< 交互物品在excel中的索引
    public UInt32 oldIndex;														//< 城市旧副本的时候的索引
    public UInt32 condId;															//< <EXCEL_LINKINFO_ID> 交互物品excel中的id 
    public UInt32 createTime;														//< 创建的时间
    public UInt32 questId;
    public UInt32 elementId;
    public char[] mapName = new char[33];						//< 战场名称

    /// <summary>
    /// 无参数构造函数
    /// </summary>
    public stAddPointSaveData()
    {
    }
}

/// <summary>
/// 佣兵信息的定义
/// </summary>
public class stMercenary
{
    public UInt16 group;															//< 佣兵的队
    public UInt16 count;															//< 佣兵数量
    public UInt32 begin_cold_time;												//< 开始冷却的时间点
    public UInt32 relation_id;													//< 坐骑的关系id
    public UInt32 relation_type;													//< 坐骑的关系类型
    /// <summary>
    /// 无参数的构造函数
    /// </summary>
    public stMercenary()
    {
    }
}

/// <summary>
/// 通知素材其他对象状态是否透明
/// </summary>
public class stTransparent
{
    public UInt32 entryID;															//< 对象的ID
    public byte type;																//< 对象的类型
    public byte transparent;														//< 是否透明

    /// <summary>
    /// 无参数的构造函数
    /// </summary>
    public stTransparent()
    {
    }
}






/// <summary>
/// 采摘数据
/// </summary>
public class stPlantData
{
    public UInt32 id;
    public UInt32 plant;                    // 种植ID
    public UInt32 scene;					// 场景ID
    public UInt32 planttime;				// 种植的时间
    public UInt32 fruit;					// 果实数目
    public UInt32 stealfruit;				// 可被偷取的果实数目
    public UInt32 allfruit;               // 一次偷取的果实总数目
    public UInt32 owner;                  // 所有者
    public UInt16 x;						// 坐标x
    public UInt16 y;						// 坐标y
    /// <summary>
    /// new string(new char[32]) is a string of 32 '\0' characters, not an empty string, so its
    /// Length is 32.
    /// </summary>
    public string ownername = new string(new char[32]);
}

public class stPlantDataEx : stPlantData
{
    /// <summary>
    /// Thirty-two 32-bit entries, allocated with every new instance.
    /// </summary>
    public uint[] steal = new uint[32];
}

public class t_BriefUserData
{
    public uint id;
    public uint country;
    public uint sept_id;
    /// <summary>
    /// Thirty-three chars, one more than the 32-char name buffers used elsewhere in this code.
    /// </summary>
    public char[] name = new char[33];
    public byte online;
    public ushort main_level;
    public byte is_selected_country;//记录用户是否被变更过国家
    public byte lostbackvip;

}
