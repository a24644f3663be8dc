/*
 * Declares the property command family built on Net's UMessage: a static class of byParam codes,
 * horse-type codes and lookup helpers, a base stPropertyUserCmd whose constructor fixes byCmd, and
 * many subclasses that each set their own byParam and carry their payload as public fields.
 * Because C# runs the base constructor first, every subclass ends up with the shared byCmd and its
 * own byParam. Four subclasses override FromMessage; each calls base.FromMessage first and then
 * reads its payload in a fixed order, nesting t_Object, t_MountsData and other record readers that
 * advance the same message. The remaining classes only hold fields and the defaults set in their
 * constructors.
 */
using System;
using System.Runtime.InteropServices;
using Net;
using Assets.Scripts.Command;

/// <summary>
/// Shared constants and helpers for this command family: byte codes used as byParam (all within one
/// byte, the highest being 254), uint horse-type codes returned by t_HorseData.getHorseType, size
/// limits, and small lookup functions.
/// </summary>
public static class GlobalMembersPropertyUserCmd
{
    /// <summary>
    /// Five of these codes, ACCELKEY, DURABIILTY, CLEARSKILL, SCROLL_MAP and REQUEST_INC_MAP, are
    /// used as byParam by classes below; the other command classes take their byParam from
    /// DefineConstantsPropertyUserCmd.
    /// </summary>
    public const byte ACCELKEY_PROPERTY_USERCMD_PARA = 12;
    public const byte DURABIILTY_USERCMD_PARA = 31;
    public const byte CLEARSKILL_USERCMD_PARA = 33;
    public const byte SCROLL_MAP_PROPERTY_USERCMD_PARA = 36;
    public const byte REQUEST_INC_MAP_PROPERTY_USERCMD_PARA = 38;
    /// <summary>
    /// These four values are exactly what getHorseType can return; HORSE_TYPE_NOTHORSE (0) is its
    /// result for any id outside the listed values and ranges.
    /// </summary>
    public const uint HORSE_TYPE_NOTHORSE = 0;
    public const uint HORSE_TYPE_NORMAL = 1;
    public const uint HORSE_TYPE_BATTLE = 2;
    public const uint HORSE_TYPE_SUPER = 3;
    public const uint XUANLIN_HORSE_CARD_OBJ_ID = 1299;
    public const uint XUANLIN_HORSE_CARD_OBJ_ID_USE = 1300;
    public const uint XUANLIN_HORSE_ID_NEW = 3240;
    public const byte SIGNET_OF_KING_PROPERTY_USERCMD_PARA = 43;
    /// <summary>
    /// These three limits are internal, so they are visible only inside this assembly, unlike the
    /// public codes around them.
    /// </summary>
    internal const uint MAX_EQUIPNUM = 20;
    internal const uint MAX_HORSEEQUIPNUM = 5;
    internal const uint MAX_SPRITENUM = 2;
    public const byte HOME_TROUBLE_MAKER_USERCMD_PARA = 134;
    public const byte SNOWMAN_USERCMD_PARA = 135;
    public const byte SNOWEFFECT_USERCMD_PARA = 136;
    public const byte SNOWEXP_USERCMD_PARA = 137;
    public const byte LAST_SKILL_ID = 138;
    public const byte TEMP_SKILL_LIFE_USERCMD_PARA = 149;
    public const byte QUEST_ENDTIME_USERCMD_PARA = 150;
    public const byte INQUIRE_USERCMD_PARA = 151;
    public const byte GET_HOUSE_DRUG_USERCMD_PARA = 152;
    public const byte SHOW_HORSE_TASK_BOX_USERCMD_PARA = 153;
    public const byte GIVE_PRESENT_2_USER_PARA_C = 155;
    public const byte GIVE_PRESENT_2_ME_PARA_S = 156;
    public const byte NOTIFY_PRESENT_NUM_PARA_S = 157;
    public const byte UNBIND_EQUIP_PARA_C = 158;
    public const byte USE_SKILL_OBJECT_S = 159;
    public const byte ADD_GUARD_LOST_OBJECT_PARA = 160;
    public const byte SEND_COUNTRY_GUARD_COUNTRY_LIST_PARA = 161;
    public const byte PUBLISH_COUNTRY_ROBBERY_PARA = 162;
    public const byte OBJECTS_COOLDOWN_PARA = 163;
    public const byte FLIP_FLOWERBALL_USERCMD_PARA = 164;
    public const byte DRINK_GOLD_WINE_PARA = 165;
    public const byte SHOW_BONFIRE_REMAINTIME_PARA = 166;
    public const byte GUARD_GO_STOP_PARA = 167;
    public const uint GOHOME_BUTTON_MAXCD = 7200;
    public const byte GOHOME_STONE_BUTTON_PARA = 168;
    public const byte PENG_LAI_HELP_PARA = 169;
    public const byte CLIENT_TIMEDELAY_PARA = 170;
    public const byte STOP_CLIENT_TIMEDELAY_PARA = 171;
    public const byte CHANGE_USER_BODYID_PARA_C = 172;
    public const byte SEND_ALL_ACTIVED_BODYID_PARA_S = 173;
    public const byte FIRST_MEET_PARA_S = 174;
    public const byte RECEIVE_SKILLDATA_PARA = 175;
    public const byte FIRST_CARTOON_ADDCENT = 176;
    public const byte USE_BIND_MONEY_NUM_PARA_S = 177;
    public const byte USEER_MOUSE_DATA_PARA_CS = 178;
    public const byte REBUILD_HORSE_PARA_CS = 179;
    public const byte USE_HORSE_FRUG_PARA_CS = 180;
    public const byte NPC_CLOCK_PARA_S = 181;
    public const byte UPLEVEL_EQUIP_PARA = 182;
    public const byte DRINK_WINE_PARA = 183;
    public const byte BUY_STATE_FOR_SCENE_CS = 184;
    public const byte NOTIFY_ENERGY_STATE_SC = 185;
    public const byte ENABLE_ENERGY_STATE_SC = 186;
    public const byte MONEY_ENTER_SCENE_CS = 187;
    public const byte NOTIFY_SKILL_SOUL_SC = 188;
    public const byte NOTIFY_SHOWMAP_SC = 189;
    public const byte NPC_EXTPROP_PARA_S = 190;
    public const byte EQUIP_RAISE_USERCMD_PARA = 191;
    public const byte EQUIP_RAISEUP_USERCMD_PARA = 192;
    public const byte LIMIT_LEVELUP_NOTIFY_PARA = 193;
    public const byte LIMIT_LEVELUP_OPEN_PARA = 194;
    public const byte NOTIFY_OLDENNEUTRAL_STATUS_PARA = 195;
    public const byte EQUIP_LIMIT_USERCMD_PARA = 196;
    public const byte GUIDE_USERCMD_PARA = 197;
    public const byte LIMITDURABIILTY_USERCMD_PARA = 198;
    public const byte REQ_EXPLOIT_REWARD_USERCMD_PARA = 199;
    public const byte RET_LUCKYCOIN_ITEMS_PARA = 200;
    public const byte REQ_OPEN_LUCKYCOIN_PARA = 201;
    public const byte REQ_XKD_CHANGEOBJECT_USERCMD_PARA = 202;
    public const byte RET_XKD_CHANGEOBJECT_USERCMD_PARA = 203;
    public const byte START_XKD_CHANGEOBJECT_USERCMD_PARA = 204;
    public const byte PRACTICE_FOR_EQUIP_PARA = 205;
    public const byte EXPLOIT_FOR_EXP_PARA = 206;
    public const byte REQ_INFO_EXPLOIT_FOR_EXP_PARA = 207;
    public const byte NPC_CAPTION_PARA = 208;
    public const byte FLAME_EXPLOIT_FOR_EXP_PARA = 209;
    public const byte REQ_INFO_FLAME_EXPLOIT_FOR_EXP_PARA = 210;
    public const byte CAN_USE_SCROLL_SKILL_OBJECT_S = 211;
    public const uint CLIENT_DATA_MAXSIZE = 4096;
    public const byte CLIENT_DATA_PARA = 212;
    public const byte REQ_CLIENT_DATA_PARA = 213;
    public const byte NOTIFY_WORLD_GLORY_VALUE = 214;
    public const byte NOTIFY_BINDMONEY_LIMIT = 215;
    public const byte CLEAR_ALLACCELKEY_USERCMD_PARA = 216;
    public const byte REQUSET_LEVELSEALLISTBOARD_USERCMD_PARA = 217;
    public const byte RETURN_LEVELSEALLISTBOARD_USERCMD_PARA = 218;
    public const byte NOTIFY_ACCUMEXP_LIMIT_USERCMD_PARA = 219;
    public const byte REQ_SYSSHOP_ITEMS_PARA = 220;
    public const byte RET_SYSSHOP_ITEMS_PARA = 221;
    public const byte SELL_TO_SYSSHOP_PARA = 222;
    public const byte BUY_FROM_SYSSHOP_PARA = 223;
    public const byte CLEAR_ALL_OBJECT_PARA = 224;
    public const byte REQ_OFFLINE_EXP_INFO_PARA = 225;
    public const byte RET_OFFLINE_EXP_INFO_PARA = 226;
    public const byte REQ_OFFLINE_EXP_AWARD_PARA = 227;
    public const byte REQ_DIRECTLY_BUY_ITEM_PARA = 228;
    public const byte REQ_DIRECTLY_BUY_PRICE_PARA = 229;
    public const byte RET_DIRECTLY_BUY_PRICE_PARA = 230;
    public const byte CONFIRM_DISCOUNT_LEVELUP_PARA = 231;
    public const byte EQUIP_TANK_USERCMD_PARA = 236;
    public const byte NOTIFY_ZONE_OPENTIME_USERCMD_PARA = 237;
    public const byte SHOW_ADDITION_EMOTION_USERCMD_PARA = 238;
    public const byte UPGRADE_MANTLE_USERCMD_PARA = 239;
    public const byte REFRESH_MANTLE_USERCMD_PARA = 240;
    public const byte USER_UPGRAD_EQUIP_USERCMD_PARA = 241;
    public const byte REFRESH_HORSEFASHION_USERCMD_PARA = 242;
    public const byte SET_AUTO_FEED_HORSE_PARA_C = 243;
    public const byte REQ_TODAY_LUCK_STATUS_PARA = 244;
    public const byte ANS_TODAY_LUCK_STATUS_PARA = 245;
    public const byte REQ_REFRESH_RANDOM_QUEST_PARA = 246;
    public const byte REQ_RANDOM_QUEST_HISTORY_PARA = 247;
    public const byte ANS_RANDOM_QUEST_HISTORY_PARA = 248;
    public const byte REQ_RANDOM_QUEST_HELPME_LIST_PARA = 249;
    public const byte ANS_RANDOM_QUEST_HELPME_LIST_PARA = 250;
    public const byte NOTIFY_RANDOM_QUEST_REFRESH_PARA = 251;
    public const byte NOTIFY_RANDOM_QUEST_DESC_PARA = 252;
    public const byte REQ_ACCEPT_RANDOM_QUEST_PARA = 253;
    public const byte NPC_CLOCK_DELAY_PARA_S = 254;

    /// <summary>
    /// Maps each listed equipment cell type to a fixed display string through a switch; any value
    /// without a case, including an enum member added later, falls to the default string, so a new
    /// cell type needs its own case here to get a specific label.
    /// </summary>
    public static string equipType2Text(EquipCellType type)
    {
        switch (type)
        {
            case EquipCellType.EQUIPCELLTYPE_HELM:
                return "ͷ��";
            case EquipCellType.EQUIPCELLTYPE_BODY:
                return "����";
            case EquipCellType.EQUIPCELLTYPE_HANDR:
                return "����";
            case EquipCellType.EQUIPCELLTYPE_HANDL:
                return "����";
            case EquipCellType.EQUIPCELLTYPE_NECKLACE:
                return "����";
            case EquipCellType.EQUIPCELLTYPE_GLOVES:
                return "����";
            case EquipCellType.EQUIPCELLTYPE_RING:
                return "��ָ";
            case EquipCellType.EQUIPCELLTYPE_BELT:
                return "����";
            case EquipCellType.EQUIPCELLTYPE_SHOES:
                return "�Ų�";
            case EquipCellType.EQUIPCELLTYPE_ADORN:
                return "��Ʒ";
            case EquipCellType.EQUIPCELLTYPE_SADORN:
                return "����";
            case EquipCellType.EQUIPCELLTYPE_WING:
                return "����";
            case EquipCellType.EQUIPCELLTYPE_PKMEDAL:
                return "��λѫ��";
            case EquipCellType.EQUIPCELLTYPE_HORSESHOE:
                return "����";
            case EquipCellType.EQUIPCELLTYPE_HORSEROPE:
                return "����";
            case EquipCellType.EQUIPCELLTYPE_HORSESADDLE:
                return "����";
            case EquipCellType.EQUIPCELLTYPE_HORSESAFE:
                return "����";
            case EquipCellType.EQUIPCELLTYPE_HORSEIRON:
                return "����";
            default:
                return "ĳλ��";
        }
    }

    /// <summary>
    /// Returns true only for the seven item ids listed and false for every other id, including 0.
    /// Each id in IS_CLEAR_SKILL_POINT_OBJECT is one greater than an id here (604 and 605, 756 and
    /// 757), so no id satisfies both checks.
    /// </summary>
    public static bool IS_CLEAR_PROPERTY_POINT_OBJECT(uint obj_id)
    {
        switch (obj_id)
        {
            case 604:
            case 606:
            case 608:
            case 611:
            case 613:
            case 756:
            case 760:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Same shape as IS_CLEAR_PROPERTY_POINT_OBJECT: a switch that returns true for seven fixed ids
    /// and false otherwise; for example 605 returns true here while 604 returns false.
    /// </summary>
    public static bool IS_CLEAR_SKILL_POINT_OBJECT(uint obj_id)
    {
        switch (obj_id)
        {
            case 605:
            case 607:
            case 609:
            case 612:
            case 614:
            case 757:
            case 761:
                return true;
            default:
                return false;
        }
    }
}

/// <summary>
/// Base of every property command in this file; it sets only byCmd, and each subclass constructor,
/// which runs after this one, then sets byParam.
/// </summary>
public class stPropertyUserCmd : stNullUserCmd
{
    public stPropertyUserCmd()
    {
        byCmd = GlobalMembersCommand.PROPERTY_USERCMD;
    }
}

public class stAddObjectPropertyUserCmd : stPropertyUserCmd
{
    /**
    * \brief    对应的add_type 可以是空，这时该对象不是装备就是挂件\n
    *           看结构中的equiped\n
    *   可以是<posneutral, free_equip>，<posneutral, free_sadorn> \n
    *           mainuser stall\n
    *           <poshorse, horsegear_xxxxx>
    */

    public byte byActionType;
    /// <summary>
    /// obj is created together with the command, so FromMessage can fill it in place without
    /// allocating or checking for null.
    /// </summary>
    public t_Object obj= new t_Object();

    public stAddObjectPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.ADDUSEROBJECT_PROPERTY_USERCMD_PARAMETER;
    }

    /// <summary>
    /// Reads the inherited header through base.FromMessage first, then the one-byte action type,
    /// then passes the same message to t_Object.FromMessage, so the object record is read last,
    /// starting where the action byte ended.
    /// </summary>
    public override void FromMessage(UMessage message)
    {
        base.FromMessage(message);
        this.byActionType = message.ReadByte();
        this.obj.FromMessage(message);
    }

}

public class stRemoveObjectPropertyUserCmd : stPropertyUserCmd
{
    /**
    *\brief 和stRemoveObjectMapUserCmd 是一个cmd\n
    * t_Null    原位置一般为<pos_XXX, free_XXX>\n
    * posnull-trash             trash\n
    * posnatural-main           mainuser achieve\n
    * posnatural-mainqsort      mainuser trash\n
    * posnatural-viewqsort      shop\n
    * posneutral-viewstall     stall\n
    * posfive-remove-free      five hole\n
    */
    public uint qwThisID;                                ///物品唯一编号

    public stRemoveObjectPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.REMOVEUSEROBJECT_PROPERTY_USERCMD_PARAMETER;
    }
}

/// 交换物品
public class stSwapObjectPropertyUserCmd : stPropertyUserCmd
{
    public uint qwThisID;
    /// <summary>
    /// dst is allocated with the command, so a caller can set the target location's members
    /// directly before sending.
    /// </summary>
    public stObjectLocation dst = new stObjectLocation();

    public stSwapObjectPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.SWAPUSEROBJECT_PROPERTY_USERCMD_PARAMETER;
    }
}

/// 拆分物品
public class stSplitObjectPropertyUserCmd : stPropertyUserCmd
{
    public uint qwThisID;			    /// 物品编号
    public uint qwNewThisID;			/// 新物品编号
    public uint dwNum;				    /// 拆分的数量

    public stObjectLocation dst = new stObjectLocation();

    public stSplitObjectPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.SPLITUSEROBJECT_PROPERTY_USERCMD_PARAMETER;
    }

}

/// 聚合物品
public class stUnionObjectPropertyUserCmd : stPropertyUserCmd
{
    public uint qwSrcThisID;    /// 源物品编号
    public uint qwDstThisID;    /// 目标物品编号

    public stUnionObjectPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.UNIONUSEROBJECT_PROPERTY_USERCMD_PARAMETER;
    }
}

/// 更新物品数量
public class stRefCountObjectPropertyUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// The constructor sets notify to true and type to 255; FromMessage overwrites both, so those
    /// defaults hold only for instances that are never filled from a message.
    /// </summary>
    public bool notify;
    public uint qwThisID;     /// 物品编号	
    /// <summary>
    /// dwNum is a ulong and is read with ReadUInt64, taking eight bytes, unlike the 32-bit qwThisID
    /// read before it.
    /// </summary>
    public ulong dwNum;       /// 更新后的数量
    public byte type;


    public stRefCountObjectPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.REFCOUNTOBJECT_PROPERTY_USERCMD_PARAMETER;
        type = 255;
        notify = true;
    }

    /// <summary>
    /// After the base header the payload is read as notify (bool), qwThisID (32-bit), dwNum
    /// (64-bit) and type (byte), which is also the order the fields are declared in.
    /// </summary>
    public override void FromMessage(UMessage message)
    {
        base.FromMessage(message);
        notify = message.ReadBool();
        qwThisID = message.ReadUInt32();
        dwNum = message.ReadUInt64();
        type = message.ReadByte();
    }


}

/// 使用物品
public class stUseObjectPropertyUserCmd : stPropertyUserCmd
{
    public uint qwThisID;    /// 物品编号 
    public uint dwNumber;    /// 使用物品数量 
    public byte useType;     /// 新物品属性是否保护

    public stUseObjectPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.USEUSEROBJECT_PROPERTY_USERCMD_PARAMETER;
        // useType stores the enum's numeric value, hence the cast to byte; USEOBJECT_TYPE_NORMAL
        // stays in place unless the caller assigns another type.
        useType = (byte)enumUseObjectType.USEOBJECT_TYPE_NORMAL;
    }
}

/// 宝石合成
public class stFoundItemPropertyUserCmd : stPropertyUserCmd
{
    public uint up_id;
    public uint count;
    /// <summary>
    /// list starts empty and count starts at 0; nothing in this class keeps count equal to
    /// list.Length, so code that fills one has to set the other.
    /// </summary>
    public material[] list = new material[0];

    public class material
    {
        public uint gem_id;
        public byte gem_level;
        public byte gem_num;
        public byte is_salary;
    }

    public stFoundItemPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.FOUNDITEM_PROPERTY_USERCMD_PARA;
        count = 0;
    }

}

//升级物品
public class stUpgradeItemPropertyUserCmd : stPropertyUserCmd
{
    /**
    *   \brief cell& —— valid(0), eqcell(1), repecell(2)
    */
    public uint this_id;

    public stUpgradeItemPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.UPGRADEITEM_PROPERTY_USERCMD_PARA;
        this_id = 0;
    }
}

public class stComposeItemPropertyUserCmd : stPropertyUserCmd
{
    public byte location;    /// 物品位置

    public stComposeItemPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.COMPOSEITEM_PROPERTY_USERCMD_PARA;
    }
}


/// <summary>
/// Sequential layout with Pack = 1 means the marshaller lays these fields out in declaration order
/// with no padding between them; the ByValArray attribute makes szAccelKey four inline bytes, which
/// the initializer already allocates.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
public class stGameAccelKey
{
    public enumGameAccelKeyType type;   /*快捷键类型*/
    public UInt32  dwID;            /*对应编号*/
    public byte mGroup;                     /*组号*/
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public byte[] szAccelKey= new byte[4];    /*快捷键,可以为组合,最后一个字节为0表示结束 */ 
    public stGameAccelKey()
    {
        // Every new key starts in group 0x02; code that needs another group has to overwrite
        // mGroup after construction.
        this.mGroup = 0x02;       
    }   
}
public class stAccekKeyPropertyUserCmd : stPropertyUserCmd {
    public UInt16 accelNum;		/*快捷键绑定数量*/
    public byte activeGroup;    /*快捷功能键对应组*/
    /// <summary>
    /// accelKeys starts as an empty array and accelNum is a separate field, so the two agree only
    /// if the code that fills the array also sets the count.
    /// </summary>
    public stGameAccelKey[] accelKeys = new stGameAccelKey[0];/*快捷功能键数组*/
    public stAccekKeyPropertyUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.ACCELKEY_PROPERTY_USERCMD_PARA;
    } 
}

    //技能信息结构体
public class stSkillProperty
{
    public uint dwSkillID;			/// 技能编号
    public ushort wdLevel;            /// 技能等级
    public ushort wdUpNum;			///可升级数
    public uint dwCooldownTime;	/// 冷却时间
    public uint dwMaxExperience;/// 技能经验
}

public class stAddUserSkillPropertyUserCmd : stPropertyUserCmd
{
    public int size;                    /// 技能个数
    /// <summary>
    /// data starts empty and size starts at 0; like the other counted lists here, the count is not
    /// derived from the array length.
    /// </summary>
    public stSkillProperty[] data = new stSkillProperty[0];/// 技能内容
    public stAddUserSkillPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.ADDUSERSKILL_PROPERTY_USERCMD_PARA;
        size = 0;
    }
}

public class stUpgradeUserSkillPropertyUserCmd : stPropertyUserCmd
{
    public uint dwSkillID;         /// 技能编号
    public ushort wdLevel;            /// 技能等级

    public stUpgradeUserSkillPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.UPGRADEUSERSKILL_PROPERTY_USERCMD_PARA;
    }
    
}

///移除技能
public class stRemoveUserSkillPropertyUserCmd : stPropertyUserCmd
{
    public uint dwSkillID;             /// 技能编号

    public stRemoveUserSkillPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.REMOVEUSERSKILL_PROPERTY_USERCMD_PARAMETER;
    }
}

///设置信息
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
public class stSystemSettings {
    /// <summary>
    /// Both arrays are fixed inline blocks under the packed layout, 20 bytes plus 8 uints of 4
    /// bytes, so the marshalled settings block is 20 + 32 = 52 bytes.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
    public byte[] bySettings = new byte[20];	//包括各种设置
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public uint[] dwChatColor = new uint[8]; ///聊天颜色，每种类型窗口可设置一种 
}

public class stSystemSettingsUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// data is allocated with the command, so its two fixed arrays are ready to be written before
    /// sending.
    /// </summary>
    public stSystemSettings data = new stSystemSettings();

    public stSystemSettingsUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.SYSTEMSETTINGS_PROPERTY_USERCMD_PARA;
    }
}

public class stDistributePointPropertyUserCmd : stPropertyUserCmd
{
    public ushort type;    ///对应属性编号
    public ushort num;     ///分配属性点个数

    public stDistributePointPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.DISTRIBUTEUPOINT_PROPERTY_USERCMD_PARA;
    }
}
///增加技能点
public class stAddSkillPointPropertyUserCmd : stPropertyUserCmd
{
    public uint dwSkillID;		///技能ID
    public ushort level;           ///增加的技能点个数
    public byte type;    ///增加技能点的类型

    public stAddSkillPointPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.ADDSKILLPOINT_PROPERTY_USERCMD;
        dwSkillID = 0;
        level = 0;
        type = 0;
    }
}

///属性清零
public class stClearPointPropertyUserCmd : stPropertyUserCmd
{
    public uint dwItemID;           ///属性清零物品编号

    public stClearPointPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.CLEARPOINT_PROPERTY_USERCMD_PARA;
    }
}
///技能点重置
public class stClearUserSkillPointPropertyUserCmd : stPropertyUserCmd
{
    public uint dwItemID;              ///技能点重置物品编号

    public stClearUserSkillPointPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.CLEARUSERSKILLPOINT_PROPERTY_USERCMD_PARAMETER;
    }
}

///合成灵魂石
public class stComposeSoulStonePropertyUserCmd : stPropertyUserCmd
{
    public byte location;              /// 物品位置

    public stComposeSoulStonePropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.COMPOSE_SOUL_STONE_PROPERTY_USERCMD_PARA;
    }
}

/// 镶嵌装备附魔、宝石
public class stEnchasePropertyUserCmd : stPropertyUserCmd
{
    public uint up_id;
    public uint enhanceObj_id;
    public uint gem_id;
    public byte socketIndex;

    public stEnchasePropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.ENCHASEL_PROPERTY_USERCMD_PARA;
        up_id = 0;
        enhanceObj_id = 0;
        gem_id = 0;
        socketIndex = 0;
    }

}

public class stHolePropertyUserCmd : stPropertyUserCmd
{
    public byte action;				//0 : open new , 1 : remove gem
    public byte socketIndex;			//if cord_count==0, means in target object, else not value
    public uint up_id;
    public uint gem_id;
    public byte gem_level;
    public byte gem_num;
    public uint dinghun_id;

    /// <summary>
    /// Every payload field is set to 0 here, the same values C# would give them by default, so an
    /// unassigned field is sent as zero.
    /// </summary>
    public stHolePropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.HOLE_PROPERTY_USERCMD_PARA;
        action = 0;
        socketIndex = 0;
        up_id = 0;
        gem_id = 0;
        gem_level = 0;
        gem_num = 0;
        dinghun_id = 0;
    }
}

///分解武器和装备
public class stDecomposePropertyUserCmd : stPropertyUserCmd
{
    public uint up_id;

    public stDecomposePropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.DECOMPOSE_PROPERTY_USERCMD_PARA;
    }
}

/// 改变主角身体颜色
public class stBodyColorPropertyUserCmd : stPropertyUserCmd
{
    public uint dwBodyColorCustom;               /// 身体颜色

    public stBodyColorPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.BODYCOLOR_PROPERTY_USERCMD_PARA;
    }
}

/// 改变主角发型
public class stHairPropertyUserCmd : stPropertyUserCmd
{
    public byte byHairType;         /// 发型变化
    public uint dwHairColor;		/// 发色变化
    public uint type;

    public stHairPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.HAIR_PROPERTY_USERCMD_PARA;
    }
}

/// 当前选中对象命令
public class stSelectPropertyUserCmd : stPropertyUserCmd
{
    public byte byType;			    /// 主角身体类型 player->body.bodyType
    public uint dwTempID;			/// 身体临时编号 player->body.dwTempID
    public byte byOldType;			/// 主角身体类型 player->body.bodyType
    public uint dwOldTempID;		/// 身体临时编号 player->body.dwTempID

    public stSelectPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.SELECT_PROPERTY_USERCMD_PARA;
    }
}

///技能目标类型
public class stSelectMainUserPropertyUserCmd : stPropertyUserCmd
{
    public byte byType;				/// 主角身体类型
    public uint dwTempID;			/// 身体临时编号   

    public stSelectMainUserPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.SELECT_MAINUSER_PROPERTY_USERCMD_PARA;
    }
}

/// <summary>
/// One equipped-item entry; FromMessage reads exactly one byte into byWhere, so each entry advances
/// the message by one byte.
/// </summary>
public class EquipedObject
{
    public byte byWhere;
    public void FromMessage(UMessage message)
    {
        byWhere = message.ReadByte();
    }
}
/// <summary>
/// Text fields are fixed-size byte buffers sized from enumPersonalSignLength; sign, to_other and
/// to_love all share the MAX_DESC size.
/// </summary>
public unsafe class stPersonalSign
{
    public byte sex;
    public UInt16 age;
    public byte constellation;
    public byte year_animal;
    public byte blood;
    public byte married;
    public byte[] nickname = new byte[(int)enumPersonalSignLength.MAX_NICKNAME];
    public byte[] consort = new byte[(int)enumPersonalSignLength.MAX_CONSORT];
    public byte[] city = new byte[(int)enumPersonalSignLength.MAX_CITY];
    public byte[] sign = new byte[(int)enumPersonalSignLength.MAX_DESC];
    public byte[] to_other = new byte[(int)enumPersonalSignLength.MAX_DESC];
    public byte[] to_love = new byte[(int)enumPersonalSignLength.MAX_DESC];
}
public unsafe  class stSelectReturnMainUserPropertyUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// name is sized by enumCreateFactor.MAX_NAMESIZE while the three other name buffers use
    /// enumPersonalSignLength.MAX_MAXNAMESIZE; FromMessage fills all four in place in declaration
    /// order.
    /// </summary>
    public byte[] name = new byte[(int)enumCreateFactor.MAX_NAMESIZE];   ///玩家角色名字
    public byte[] septname = new byte[(int)enumPersonalSignLength.MAX_MAXNAMESIZE];	/// 玩家职业信息，比赛场玩家的战队信息
    public byte[] unionname = new byte[(int)enumPersonalSignLength.MAX_MAXNAMESIZE];	/// 玩家国家信息，比赛场玩家的选手信息

    public byte[] zonename = new byte[(int)enumPersonalSignLength.MAX_MAXNAMESIZE];	/// 玩家分区信息
    public uint dwSize;					/// 返回包总长度
    public byte horse_kind;
    public uint dwTempID;
    public t_MainUserData mainuser_data = new t_MainUserData();
    public t_MapUserData mapuser_data = new t_MapUserData();
    /// <summary>
    /// cloak_data has two slots, matching the two cloak reads at indices 0 and 1 in FromMessage.
    /// </summary>
    public ShadowCloakData[] cloak_data = new ShadowCloakData[2];
    public t_MountsData mount_data = new t_MountsData();

    /// <summary>
    /// FromMessage reads one entry per element already in this array and never resizes it, so with
    /// the initial empty array no entries are read.
    /// </summary>
    public EquipedObject[] object_data = new EquipedObject[0];

    public stSelectReturnMainUserPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.SELECT_RETURN_MAINUSER_PROPERTY_USERCMD_PARA;
        dwSize = 0;
    }
    /// <summary>
    /// Read order differs from declaration order: after the base header come dwTempID, the
    /// main-user, map-user, two cloak and mount records, then the four name buffers, dwSize,
    /// horse_kind and finally the equipped entries. Each nested FromMessage has to consume exactly
    /// its own bytes, because the next reader starts where it stops.
    /// </summary>
    public override void FromMessage(UMessage message)
    {
        base.FromMessage(message);
        this.dwTempID = message.ReadUInt32();
        mainuser_data.FromMessage(message);
        mapuser_data.FromMessage(message);
        cloak_data[0].FromMessage(message);
        cloak_data[1].FromMessage(message);
        mount_data.FromMessage(message);
        message.ReadBytes(name);
        message.ReadBytes(septname);
        message.ReadBytes(unionname);
        message.ReadBytes(zonename);
        // dwSize is read only after the name buffers, and replaces the 0 set in the constructor at
        // this point.
        dwSize = message.ReadUInt32();
        horse_kind = message.ReadByte();
        for (int i = 0; i < object_data.Length; i++)
        {
            object_data[i].FromMessage(message);
        }
    }
}

///服务器更新耐久
public class stDurabilityUserCmd : stPropertyUserCmd
{
    public uint dwThisID;      //物品编号
    public uint dwDur;         //物品耐久
    public uint dwMaxDur;      //最大耐久

    public stDurabilityUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.DURABIILTY_USERCMD_PARA;
    }
}

///返回当前选中对象信息
public class stSelectReturnStatesPropertyUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// A State instance carries only the state field; StateValue and ResultAndTime are nested type
    /// declarations, not fields, so they add nothing to a State's data.
    /// </summary>
    public class State
    {
        public uint state;

        public struct StateValue
        {
            public uint value;

            public class ResultAndTime
            {
                public ushort result;
                public uint time;
            }
        }
    }
    public byte byType;			/// 主角身体类型
    public uint dwTempID;			/// 身体临时编号
    public uint size;
    /// <summary>
    /// states starts empty and size is a separate field, so the count is not taken from the array
    /// length.
    /// </summary>
    public State[] states = new State[0];
    public stSelectReturnStatesPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.SELECT_RETURN_STATES_PROPERTY_USERCMD_PARA;
    }
}
///技能点数清零
public class stClearSkillUserCmd : stPropertyUserCmd
{
    public byte flag;          //0:技能点数清零，01其他原因
    public stClearSkillUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.CLEARSKILL_USERCMD_PARA;
        flag = 0;
    }
}

/// 更改角色脸型
public class stFacePropertyUserCmd : stPropertyUserCmd
{
    public uint dwFace;				/// 角色脸型
    public stFacePropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.FACE_PROPERTY_USERCMD_PARA;
    }
}

///荣誉转pk值
public class stHonorToPkValuePropertyUserCmd : stPropertyUserCmd
{
    public stHonorToPkValuePropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.HONOR_TO_PKVALUE_PROPERTY_USERCMD_PARA;
    }
}

public class stScrollMapPropertyUserCmd : stPropertyUserCmd
{
    public class MapName
    {
        public byte[] strMapName = new byte[(int)enumMapName.MAX_NAMESIZE];
    }

    public uint qwThisID;         //记录卷轴ID，编号用来确定具体传送的地点
    public uint size;             //记录传送地点个数	
    /// <summary>
    /// Each MapName wraps a fixed buffer sized by enumMapName.MAX_NAMESIZE; the array starts empty
    /// and size is kept separately.
    /// </summary>
    public MapName[] mapname = new MapName[0];
    public stScrollMapPropertyUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.SCROLL_MAP_PROPERTY_USERCMD_PARA;
    }
}

///洗点限制

public class stClearPointLimitPropertyUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// qwThisID is a ulong here, while the item ids in the other commands of this file are uint.
    /// </summary>
    public ulong qwThisID;
    public byte byProperty;///0,属性点，非0技能点
    public stClearPointLimitPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.CLEARPOINT_LIMIT_PROPERTY_USERCMD_PARA;
    }
}

///请求同屏人数
public class stRequestIncMapPropertyUserCmd : stPropertyUserCmd
{
    public stRequestIncMapPropertyUserCmd()
    {
        byParam = GlobalMembersPropertyUserCmd.REQUEST_INC_MAP_PROPERTY_USERCMD_PARA;
    }
}

public unsafe class t_HorseData
{
    public uint id;
    public uint tempid;
    public uint kind;
    public uint objid;
    public uint lv;
    public UInt16 str;
    public UInt16 intel;
    public UInt16 dex;
    public UInt16 men;
    public UInt16 con;
    public UInt16 speed;
    public byte pdam;
    public byte pdef;
    public byte mdam;
    public byte mdef;
    public UInt16 maxhp;
    public UInt16 maxmp;
    public byte pmaxhp;
    public byte pmaxmp;
    public byte aptitude;       //资质
    public horseState state;       //有效标志
    /// <summary>
    /// name is a fixed 32-byte buffer allocated with the object.
    /// </summary>
    public byte[] name = new byte[32];
    public UInt16 poisonRes;//中毒抗性
    public UInt16 lullRes;//麻将抗性
    public UInt16 faintRes;//眩晕抗性
    public UInt16 chaosRes;//混乱抗性
    public UInt16 freezeRes;//冰冻抗性
    public UInt16 petrifyRes;//石化抗性
    public UInt16 blindRes;//致盲抗性
    public UInt16 slowRes;//减速抗性

    public uint horseid;
    public uint lifeTime;
    public uint drug_state; //当前用药状态表示
    public byte autoFeed;
    public byte autoFeedSetting;
    public byte fashion_flag;
    public byte data_bak1;
    /// <summary>
    /// data_bak is allocated as 14 uints along with the object, so its length is fixed from
    /// construction.
    /// </summary>
    public uint[] data_bak = new uint[14];


    /// <summary>
    /// Checks the id against fixed values and inclusive ranges in order and returns the first
    /// match: 3000 gives HORSE_TYPE_NORMAL, 3200 gives HORSE_TYPE_BATTLE, and 3201 to 3203, 3205 to
    /// 3210, 3233 to 3235, 3237 and 3242 give HORSE_TYPE_SUPER. Any other id, such as 3204 or 3236,
    /// falls through to HORSE_TYPE_NOTHORSE. Because no two checks overlap, reordering them would
    /// not change any result.
    /// </summary>
    public static uint getHorseType(uint type)
    {
        if (type == 3000)
        {
            return GlobalMembersPropertyUserCmd.HORSE_TYPE_NORMAL;
        }
        else if (type == 3200)
        {
            return GlobalMembersPropertyUserCmd.HORSE_TYPE_BATTLE;
        }
        else if (type >= 3201 && type <= 3203)
        {
            return GlobalMembersPropertyUserCmd.HORSE_TYPE_SUPER;
        }
        else if (type >= 3205 && type <= 3210)
        {
            return GlobalMembersPropertyUserCmd.HORSE_TYPE_SUPER;
        }
        else if (type >= 3233 && type <= 3235)
        {
            return GlobalMembersPropertyUserCmd.HORSE_TYPE_SUPER;
        }
        else if (type == 3237)
        {
            return GlobalMembersPropertyUserCmd.HORSE_TYPE_SUPER;
        }
        else if (type == 3242)
        {
            return GlobalMembersPropertyUserCmd.HORSE_TYPE_SUPER;
        }

        return GlobalMembersPropertyUserCmd.HORSE_TYPE_NOTHORSE;
    }
}

/// 返回坐骑信息
public class stSelectReturnHorsePropertyUserCmd : stPropertyUserCmd
{
    /// <summary>
    /// data is allocated with the command, so its fields can be assigned directly.
    /// </summary>
    public t_HorseData data = new t_HorseData();
    public stSelectReturnHorsePropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.SELECT_RETURN_HORSE_PROPERTY_USERCMD_PARA;
    }
}

public class stGoTrainPropertyUserCmd : stPropertyUserCmd
{
    public uint level;
    public stGoTrainPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.GO_TRAIN_PROPERTY_USERCMD_PARA;
    }
}
/// 新加物品列表
public class stAddObjectListPropertyUserCmd : stPropertyUserCmd
{
    public class ObjectEntry
    {
        public byte byActionType;
        public t_Object data = new t_Object();
    }
    /// <summary>
    /// num is a UInt16, so one message can list at most 65535 entries.
    /// </summary>
    public UInt16 num; ///列表中物品个数
    public ObjectEntry[] list = new ObjectEntry[0];
    public stAddObjectListPropertyUserCmd()
    {
        byParam = DefineConstantsPropertyUserCmd.ADDUSEROBJECT_LIST_PROPERTY_USERCMD_PARAMETER;
        num = 0;
    }
    /// <summary>
    /// After the base header, reads num and replaces list with a new array of exactly num slots,
    /// discarding any earlier contents; each entry is then read in order as an action byte followed
    /// by a t_Object record. A num of 0 leaves list as an empty array and reads nothing more.
    /// </summary>
    public override void FromMessage(UMessage message)
    {
        base.FromMessage(message);
        this.num = message.ReadUInt16();
        this.list = new ObjectEntry[num];
        for (int i = 0; i < this.num; i++)
        {
            // A new ObjectEntry, with its own t_Object, is created on each pass; reusing one entry
            // would leave every slot pointing to the same object holding only the last record
            // read.
            ObjectEntry entry = new ObjectEntry();
            entry.byActionType = message.ReadByte();
            entry.data.FromMessage(message);
            this.list[i] = entry;
        }
    }
}
