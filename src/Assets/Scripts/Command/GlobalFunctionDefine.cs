/*
 * Declares numeric code enums, several of them built from single bits, so their members can be
 * OR-ed together without overlap. Most members have explicit values, and many are declared out of
 * numeric order, so a member's position in the list says nothing about its number. None of these
 * enums carries the Flags attribute, so ToString on a combined value prints the number instead of
 * the member names.
 */
namespace Assets.Scripts.Command {
    /// <summary>
    /// Backed by uint because GOODNESS_2_2 = 0xff000000 exceeds int.MaxValue. GOODNESS_ATT and
    /// GOODNESS_DEF are the single bits 16 and 17. They lie above every bit used by GOODNESS_0
    /// through GOODNESS_7, which are all at most 0xffc4, and below the top byte of GOODNESS_2_2, so
    /// OR-ing them with those values clashes with no bit.
    /// </summary>
    public enum Goodness : uint {
        GOODNESS_0 = 0xff88,
        GOODNESS_1 = 0xffc4,
        GOODNESS_2_1 = 0,
        GOODNESS_2_2 = 0xff000000,
        GOODNESS_3 = 60,
        GOODNESS_4 = 120,
        GOODNESS_5 = 180,
        GOODNESS_6 = 300,
        GOODNESS_7 = 0x2710,
        GOODNESS_ATT = 0x10000,
        GOODNESS_DEF = 0x20000,
    }

    public enum GuardTypeEnum {
        kGuardType_Other,
        kGuardType_WangCheng,
        kGuardType_Sept,
    }

    public enum HpBarType {
        HpBarType_BuildSeptBuilding = 1,
    }

    public enum KEY_TYPE {
        KEY_SEPT,
        KEY_COUNTRY,
    }

    /// <summary>
    /// Bit values 1, 2, 4 and 0x10, with 8 left unused. For example, LUCK_BANG | LUCK_IGNOREDEF is
    /// 5, which names no single member.
    /// </summary>
    public enum LUCK_Type {
        LUCK_BANG = 1,
        LUCK_HOLY = 2,
        LUCK_IGNOREDEF = 4,
        LUCK_FIVETYPE = 0x10,
    }

    public enum MachineCodeAlgorithmEnum {
        MachineCode_Mac = 1,
        MachineCode_HpCode = 2,
    }

    public enum MapSetting {
        MAP_SETTING_RIDE = 1,
        MAP_SETTING_WEATHER = 2,
    }

    /// <summary>
    /// NEWBIESUIT_NONE is 0, the five suits take 1 to 5, and NEWBIESUIT_MAX = 6 is one past the
    /// last suit.
    /// </summary>
    public enum NewbieSuit {
        NEWBIESUIT_ZHANSHI = 1,
        NEWBIESUIT_FASHI = 3,
        NEWBIESUIT_GONGSHOU = 2,
        NEWBIESUIT_MAX = 6,
        NEWBIESUIT_NONE = 0,
        NEWBIESUIT_XIAN = 5,
        NEWBIESUIT_ZHAOHUAN = 4,
    }

    /// <summary>
    /// Five distinct bits, 1 through 0x10, so every combination is unique; NO_REPAIR | NO_TRADE
    /// gives 0x12 (18).
    /// </summary>
    public enum NO_Type {
        GET_BYQUEST = 8,
        NO_DECOMPOSE = 1,
        NO_REPAIR = 2,
        NO_TRADE = 0x10,
        NO_UNBIND = 4,
    }

    public enum NpcTitleColor {
        NPC_TITLE_BLUE = 1,
        NPC_TITLE_GREEN = 4,
        NPC_TITLE_PURPLE = 8,
        NPC_TITLE_WHITE = 0,
        NPC_TITLE_YELLOW = 2,
    }

    /// <summary>
    /// Twelve distinct bits from 1 up to 0x800, so any combination fits in the low 12 bits and each
    /// member can be tested with its own mask.
    /// </summary>
    public enum RoleType {
        ROLE_BUTOU = 0x20,
        ROLE_CHENGZHU = 0x100,
        ROLE_DAJIANGJUN = 2,
        ROLE_DASIMA = 4,
        ROLE_HUANGDI = 0x400,
        ROLE_HUANGHOU = 0x800,
        ROLE_KING = 1,
        ROLE_WANGHOU = 0x200,
        ROLE_YULINWEIDUI = 0x80,
        ROLE_YUSHI = 0x40,
        ROLE_YUANSHUAI = 8,
        ROLE_ZAIXIANG = 0x10,
    }

    /// <summary>
    /// Seven distinct bits from 1 to 0x40; bit 0x80 and above are unnamed.
    /// </summary>
    public enum ShadowCloakFlag {
        k_Activity = 1,
        k_Clothes_Form = 0x40,
        k_FashionEquip = 2,
        k_Horse_Longshen = 0x10,
        k_Horse_Zhanshen = 8,
        k_HorseEquip = 4,
        k_Time_Fashoin = 0x20,
    }

    public enum ShowHpMpType {
        SHOW_HP_MP_TYPE_NONE,
        SHOW_HP_MP_TYPE_POP,
    }

    public enum ShowMagicCircleType {
        ShowMagicCircleType_Show,
        ShowMagicCircleType_Clear,
    }

    /// <summary>
    /// Each slot from 0 to 13 is used once, and kSkySoulMAX = 14 equals that count, so it can size
    /// an array indexed by slot.
    /// </summary>
    public enum SkySoulEquipNo {
        kSkySoulAdorn = 8,
        kSkySoulBelt = 2,
        kSkySoulBody = 11,
        kSkySoulCloak = 13,
        kSkySoulFashion = 12,
        kSkySoulHand1 = 4,
        kSkySoulHand2 = 5,
        kSkySoulHelm = 1,
        kSkySoulMAX = 14,
        kSkySoulNecklace = 0,
        kSkySoulOffhand = 9,
        kSkySoulRing1 = 6,
        kSkySoulRing2 = 7,
        kSkySoulShoes = 3,
        kSkySoulWeapon = 10,
    }

    public enum Special {
        Special_COMMANDER = 4,
        Special_KING = 1,
        Special_SHIGUAN = 2,
    }

    public enum TankColor {
        TANK_COLOR_BLUE = 1,
        TANK_COLOR_GREEN = 3,
        TANK_COLOR_PURPLE = 4,
        TANK_COLOR_WHITE = 0,
        TANK_COLOR_YELLOW = 2,
    }

    /// <summary>
    /// Values span 0 to 0x13 and leave 5, 6, 9, 10 and 14 unnamed.
    /// </summary>
    public enum TankType {
        TANK_TYPE_ANGELDEVIL = 0x12,
        TANK_TYPE_CHILD = 15,
        TANK_TYPE_DANCE = 8,
        TANK_TYPE_EARTH = 1,
        TANK_TYPE_FABAO = 7,
        TANK_TYPE_LOVERUN = 0x13,
        TANK_TYPE_QUEST = 11,
        TANK_TYPE_SHENGCHENG = 12,
        TANK_TYPE_SHENGCHENG_NAVY = 13,
        TANK_TYPE_SNOW = 0x10,
        TANK_TYPE_SWEET = 4,
        TANK_TYPE_UNION = 3,
        TANK_TYPE_WATER = 0,
        TANK_TYPE_WIND = 2,
        TANK_TYPE_ZHONGZHI = 0x11,
    }

    public enum TeamState {
        TEAD_STATE_NONE = 0,
        TEAD_STATE_MEMBER = 1,
        TEAM_STATE_LEADER = 2,
    }
}
