/// <summary>
/// Holds byte constants that name map-screen command parameters, in value groups 10–14, 20–21,
/// 30–32, then 50 upward. No two constants share a value, so a given byte matches at most one name,
/// but the values are not contiguous. The class holds no lookup or dispatch code. Because each
/// member is const, its value is compiled into the code that reads it, so changing one means
/// rebuilding every user.
/// </summary>
public static class GlobalMembersMapScreenUserCmd
{
#region 常量定义

    public const byte ADDUSER_MAPSCREEN_USERCMD_PARA = 10;

    public const byte REMOVEUSER_MAPSCREEN_USERCMD_PARA = 11;

    public const byte REQUESTUSERDATA_MAPSCREEN_USERCMD_PARA = 12;

    public const byte RIDE_MAPSCREEN_USERCMD_PARA = 13;

    public const byte REFRESHSTATE_MAPSCREEN_USERCMD_PARA = 14;

    /// <summary>
    /// Values 15 to 19 are not assigned, so this group starts at 20.
    /// </summary>
    public const byte ADDMAPOBJECT_MAPSCREEN_USERCMD_PARA = 20;

    public const byte REMOVEMAPOBJECT_MAPSCREEN_USERCMD_PARA = 21;

    public const byte ADDMAPFACE_MAPSCREEN_USERCMD_PARA = 30;

    public const byte REMOVEMAPFACE_MAPSCREEN_USERCMD_PARA = 31;

    public const byte CHANGEFACE_MAPSCREEN_USERCMD_PARA = 32;

    /// <summary>
    /// Values 22 to 29 and 33 to 49 are not assigned, so this group starts at 50 and runs without
    /// gaps to 55.
    /// </summary>
    public const byte ADDMAPNPC_MAPSCREEN_USERCMD_PARA = 50;

    public const byte REMOVEMAPNPC_MAPSCREEN_USERCMD_PARA = 51;

    public const byte REQUESTMAPNPCDATA_MAPSCREEN_USERCMD_PARA = 52;

    public const byte NPCHP_MAPSCREEN_USERCMD_PARA = 53;

    public const byte ALL_MAPSCREEN_USERCMD_PARA = 54;

    public const byte MAPDATA_MAPSCREEN_USERCMD_PARA = 55;

    /// <summary>
    /// Values 56 and 57 are skipped. From 58 the values rise by one per constant up to 111.
    /// </summary>
    public const byte CLEAR_OBJECTOWNER_MAPSCREEN_USERCMD_PARA = 58;

    public const byte ADDMAPNPC_AND_POS_MAPSCREEN_USERCMD_PARA = 59;

    public const byte ADDUSER_AND_POS_MAPSCREEN_USERCMD_PARA = 60;

    public const byte BATCHREMOVENPC_MAPSCREEN_USERCMD_PARA = 61;

    public const byte BATCHREMOVEUSER_MAPSCREEN_USERCMD_PARA = 62;

    public const byte SETSTATE_MAPSCREEN_USERCMD_PARA = 63;

    public const byte CLEARSTATE_MAPSCREEN_USERCMD_PARA = 64;

    public const byte ADDMAPNPCPET_MAPSCREEN_USERCMD_PARA = 65;

    public const byte ADDMAPPET_MAPSCREEN_USERCMD_PARA = 66;

    public const byte GOODNESS_MAPSCREEN_USERCMD_PARA = 67;

    /// <summary>
    /// Values 68 to 73 reuse earlier names with STATE added, and each has its own value. For
    /// example, ADDUSER is 10 but ADDUSER_MAPSCREEN_STATE is 68, so the two are different codes.
    /// </summary>
    public const byte ADDUSER_MAPSCREEN_STATE_USERCMD_PARA = 68;

    public const byte ADDMAPNPC_MAPSCREEN_STATE_USERCMD_PARA = 69;

    public const byte ADDUSER_AND_POS_MAPSCREEN_STATE_USERCMD_PARA = 70;

    public const byte ADDMAPNPC_AND_POS_MAPSCREEN_STATE_USERCMD_PARA = 71;

    public const byte ADDMAPNPCPET_MAPSCREEN_STATE_USERCMD_PARA = 72;

    public const byte MAPDATA_MAPSCREEN_STATE_USERCMD_PARA = 73;

    public const byte ADDMAPNPCMIRROR_MAPSCREEN_USERCMD_PARA = 74;

    public const byte REMOVE_TANK_MAPSCREEN_STATE_USERCMD_PARA = 75;

    public const byte GUARDIAN_REQUEST_USERCMD_PARA = 76;

    public const byte RET_GUARDIAN_REQUEST_USERCMD_PARA = 77;

    public const byte REQ_GUARDIAN_EXPLOIT_USERCMD_PARA = 78;

    public const byte RET_GUARDIAN_EXPLOIT_USERCMD_PARA = 79;

    public const byte GET_GUARDIAN_EXPLOIT_USERCMD_PARA = 80;

    public const byte REQ_GUARDIAN_LIST_USERCMD_PARA = 81;

    public const byte RET_GUARDIAN_LIST_USERCMD_PARA = 82;

    public const byte MAGIC_EFFECT_USERCMD_PARA = 83;

    public const byte MAGIC_TWO_EFFECT_USERCMD_PARA = 84;

    public const byte QUESTMAP_MAGIC_EFFECT_USERCMD_PARA = 85;

    public const byte REFRESH_MAP_PROGRESS_USERCMD_PARA = 86;

    public const byte REMOVE_MAP_PROGRESS_USERCMD_PARA = 87;

    public const byte RIDESWORD_MAPSCREEN_USERCMD_PARA = 88;

    public const byte CHANGE_FACE_TO_NPC_USERCMD_PARA = 89;

    public const byte PLAYGAMEINSWIM_MAPSCREEN_USERCMD_PARA = 90;

    public const byte BATCHREMOVEFACE_MAPSCREEN_USERCMD_PARA = 91;

    public const byte ADDPETDATADELAY_MAPSCREEN_USERCMD_PARA = 92;

    public const byte ADDSPRITEDATADELAY_MAPSCREEN_USERCMD_PARA = 93;

    /// <summary>
    /// Values 94 to 99 come in ADD/REMOVE pairs with DELAY in the name: 94/96 for NPC, 95/97 for
    /// character and 98/99 for tank.
    /// </summary>
    public const byte ADDMAPNPCDELAY_MAPSCREEN_USERCMD_PARA = 94;

    public const byte ADDMAPCHARACTERDELAY_MAPSCREEN_USERCMD_PARA = 95;

    public const byte REMOVEMAPNPCDELAY_MAPSCREEN_USERCMD_PARA = 96;

    public const byte REMOVEMAPCHARACTERDELAY_MAPSCREEN_USERCMD_PARA = 97;

    public const byte ADDTANKDELAY_MAPSCREEN_USERCMD_PARA = 98;

    public const byte REMOVETANKDELAY_MAPSCREEN_USERCMD_PARA = 99;

    public const byte BOSS_ROCK_MAPSCREEN_USERCMD_PARA = 100;

    public const byte SET_MMSIZE_MAPSCREEN_USERCMD_PARA = 101;

    public const byte SET_BACKANI_MAPSCREEN_USERCMD_PARA = 102;

    public const byte REQUEST_NATIONAL_POSITION_USERCMD_PARA = 103;

    public const byte ANSWER_NATIONAL_POSITION_USERCMD_PARA = 104;

    public const byte REQUEST_NPC_POSITION_USERCMD_PARA = 105;

    public const byte ANSWER_NPC_POSITION_USERCMD_PARA = 106;

    public const byte CLEARSTATEDELAY_MAPSCREEN_USERCMD_PARA = 107;

    public const byte SETSTATEDELAY_MAPSCREEN_USERCMD_PARA = 108;

    public const byte ADDUSERDELAY_MAPSCREEN_USERCMD_PARA = 109;

    /// <summary>
    /// This pair drops the _PARA suffix but keeps the numbering, at 110 and 111.
    /// </summary>
    public const byte REQ_CON_KILL_INFO = 110;

    public const byte RET_CON_KILL_INFO = 111;

    /// <summary>
    /// The last constant is 113, and no constant takes 112.
    /// </summary>
    public const byte NOTICE_CLINET_NPC_HP_CHANGED_PARA = 113;
#endregion
}
