/*
 * Declares plain enums that name step, state, type and place codes; none of them holds state or
 * logic. Most members take implicit values counting up from zero in declaration order, so a
 * member's number depends on its position. Inserting or reordering a member renumbers every member
 * after it, which changes any value compared with numbers kept elsewhere. Only PREASK_Type and
 * SEPT_GATHER_TYPE set explicit numbers, and both leave some values unnamed.
 */
using Assets.Scripts.Command;

namespace Assets.Scripts.Command
{
    /// <summary>
    /// Its 24 members run from 0 (MARRY_AHEAD_CHECK) to 23 (MARRY_VOW_REMIND). MARRY_PAY_MONEY,
    /// MARRY_PAY_MONEY1 and MARRY_PAY_MONEY2 are three separate values, 7, 8 and 9.
    /// </summary>
    public enum MARRY_Type
    {
        MARRY_AHEAD_CHECK,
        MARRY_AHEAD_CHECK_FAIL,
        MARRY_ITEM_CHECK,
        MARRY_NO_ITEM,
        MARRY_ANSWER,
        MARRY_REFUSE,
        MARRY_AGREE,
        MARRY_PAY_MONEY,
        MARRY_PAY_MONEY1,
        MARRY_PAY_MONEY2,
        MARRY_NO_MONEY,
        MARRY_START,
        MARRY_QUERY_MAN,
        MARRY_QUERY_WOMAN,
        MARRY_AGREE_MAN,
        MARRY_AGREE_WOMAN,
        MARRY_SING,
        MARRY_VOW,
        MARRY_VOW_MAN,
        MARRY_VOW_WOMAN,
        MARRY_END,
        MARRY_FAILED1,
        MARRY_FAILED2,
        MARRY_VOW_REMIND
    }

    public enum PhotoState
    {
        PHOTOSTATE_UNUPLOAD,
        PHOTOSTATE_UNCHECK,
        PHOTOSTATE_CHECKOK
    }

    /// <summary>
    /// Numbering starts at 1, so default(PREASK_Type), the value of a field that was never set, is
    /// 0 and matches no member; Enum.IsDefined returns false for it.
    /// </summary>
    public enum PREASK_Type
    {
        PREASK = 1,
        ACT = 2
    }

    /// <summary>
    /// PROFESSION_NONE takes 0, so an unset Profession reads as none, and PROFESSION_1 to
    /// PROFESSION_8 take the values 1 to 8, matching their suffixes.
    /// </summary>
    public enum Profession
    {
        PROFESSION_NONE,
        PROFESSION_1,
        PROFESSION_2,
        PROFESSION_3,
        PROFESSION_4,
        PROFESSION_5,
        PROFESSION_6,
        PROFESSION_7,
        PROFESSION_8
    }

    /// <summary>
    /// The states take 0 to 5 in declaration order, so a numeric comparison between two states
    /// follows that order; reordering the members would change the result of such comparisons.
    /// </summary>
    public enum Promotee_State
    {
        PROMOTEE_STATE_NONE,
        PROMOTEE_STATE_BASIC,
        PROMOTEE_STATE_QUEST_ONE,
        PROMOTEE_STATE_QUEST_TWO,
        PROMOTEE_STATE_QUEST_THREE,
        PROMOTEE_STATE_QUEST_COMPLETE
    }

    public enum ProtectCountry_Type
    {
        ProtectCountry_WangCheng,
        ProtectCountry_LongYaGuan,
        ProtectCountry_HuaiYangGuDao
    }

    public enum PUSH_UP_MSG_TYPE
    {
        DEFALT_TYPE,
        EXPLOIT_INC,
        EXPLOIT_DEC,
    }

    public enum RELATION
    {
        RELATION_ADD,
        RELATION_QUESTION,
        RELATION_ANSWER_YES,
        RELATION_ANSWER_NO,
        RELATION_ONLINE,
        RELATION_OFFLINE,
        RELATION_TYPECHANGE,
        RELATION_REMOVE,
        RELATION_SETTING,
        RELATION_REFRESH,
        RELATION_REMARK
    }

    /// <summary>
    /// RELATION_TYPE_NONE is last, with value 13, while 0 is RELATION_TYPE_LOVE, so a field of this
    /// type that was never set reads as LOVE rather than NONE.
    /// </summary>
    public enum RELATION_TYPE
    {
        RELATION_TYPE_LOVE,
        RELATION_TYPE_TEACHER,
        RELATION_TYPE_FRIEND,
        RELATION_TYPE_BAD,
        RELATION_TYPE_OVER,
        RELATION_TYPE_ENEMY,
        RELATION_TYPE_SIBLING,
        RELATION_TYPE_MasterApprentice,
        RELATION_TYPE_HATRED_ENEMY,
        RELATION_TYPE_ApprenticeBrother,
        RELATION_TYPE_ZONEFRIEND,
        RELATION_TYPE_ZONEENEMY,
        RELATION_TYPE_CONFIDANT,
        RELATION_TYPE_NONE
    }

    public enum REQUEST_JOIN
    {
        REQUEST_JOIN_OK,
        REQUEST_JOIN_CANCEL,
        REQUEST_JOIN_TIMEOUT
    }

    public enum RequestDareTypeEnum
    {
        REQUEST_BATTLEFIELD_COUNTRY_LIST,
        REQUEST_DARE_COUNTRY_LIST,
        REQUEST_DARE_REVENGE_COUNTRY_LIST,
        REQUEST_WUSHENJIANGLIN_LIST
    }

    public enum SEPT_ADD_MEMBER
    {
        SEPT_QUESTION,
        SEPT_ANSWER_YES,
        SEPT_ANSWER_NO
    }

    /// <summary>
    /// SEPT_GATHER_TYPE_INVALID gets 0 implicitly. The explicit values then skip 3, going from
    /// BIKE2 = 2 to DARK = 4, so casting 3 to this type gives a value with no name.
    /// </summary>
    public enum SEPT_GATHER_TYPE
    {
        SEPT_GATHER_TYPE_INVALID,
        SEPT_GATHER_TYPE_BIKE1 = 1,
        SEPT_GATHER_TYPE_BIKE2 = 2,
        SEPT_GATHER_TYPE_DARK = 4,
        SEPT_GATHER_TYPE_PLANT = 5,
        SEPT_GATHER_TYPE_GAIN = 6,
        SEPT_GATHER_TYPE_THIEF = 7,
        SEPT_GATHER_TYPE_COLLECTION = 8,
        SEPT_GATHER_TYPE_READYFORMAP = 9,
        SEPT_GATHER_TYPE_FIGHTFORMAP = 10,
        SEPT_GATHER_TYPE_GUARDHOUSE = 11,
        SEPT_GATHER_TYPE_STARTBUILDLVUP = 12,
        SEPT_GATHER_TYPE_SALARYCEREMONIA = 13,
        SEPT_GATHER_TYPE_STEAL_GAME = 14,
        SEPT_GATHER_TYPE_ANGELDEVIL_GAME = 15
    }

    public enum SEPT_MEMBER
    {
        SEPT_MEMBER_STATUS_ONLINE,
        SEPT_MEMBER_STATUS_OFFLINE,
        SEPT_MEMBER_STATUS_FIRE,
        SEPT_MEMBER_STATUS_NEWMEMBER,
        SEPT_MEMBER_STATUS_ALIASCHANGE,
        SEPT_JOIN_SEPT_APP_GROUP,
        SEPT_QUIT_SEPT_APP_GROUP
    }

    /// <summary>
    /// 0 is SEPT_PLACE_IVALID, so an unset SEPT_PLACE reads as that member.
    /// </summary>
    public enum SEPT_PLACE
    {
        SEPT_PLACE_IVALID,
        SEPT_PLACE_MASTER,
        SEPT_PLACE_SECMASTER,
        SEPT_PLACE_ELDER,
        SEPT_PLACE_FIREMEN,
        SEPT_PLACE_SAFFLEMAN
    }

    public enum SEPT_SORT
    {
        COUNTRY_SEPT_SORT,
        WORLD_SEPT_SORT,
        WORLD_SEPT_SORT_DARE
    }

    /// <summary>
    /// Invalid is 0 and Max is 13, so the twelve buildings take 1 to 12. An array sized by
    /// (int)SeptBuild_Max has one slot for each value, including Invalid.
    /// </summary>
    public enum SeptBuildEnum
    {
        SeptBuild_Invalid,
        SeptBuild_Hall,
        SeptBuild_StoreHouse,
        SeptBuild_TankHouse,
        SeptBuild_GoldHouse,
        SeptBuild_Uptown,
        SeptBuild_Institute,
        SeptBuild_SmithShop,
        SeptBuild_TrainingArea,
        SeptBuild_Tower1,
        SeptBuild_Tower2,
        SeptBuild_Tower3,
        SeptBuild_Tower4,
        SeptBuild_Max
    }

    public enum SeptBuildOpEnum
    {
        SeptBuildOpEnum_Invalid,
        SeptBuildOpEnum_BeginMake,
        SeptBuildOpEnum_EndMake,
        SeptBuildOpEnum_BeginLevelup,
        SeptBuildOpEnum_EndLevelup
    }

    /// <summary>
    /// The four stages take 0 to 3 in declaration order, with SEPT_PLANT_SEED first and as the
    /// default.
    /// </summary>
    public enum SeptPlantState
    {
        SEPT_PLANT_SEED,
        SEPT_PLANT_GREEN,
        SEPT_PLANT_HALF_YELLOW,
        SEPT_PLANT_YELLOW
    }

    /// <summary>
    /// SEPT_PLANT_INVALID is 0, so the three plants take 1 to 3.
    /// </summary>
    public enum SeptPlantType
    {
        SEPT_PLANT_INVALID,
        SEPT_PLANT_PEACH,
        SEPT_PLANT_APPLE,
        SEPT_PLANT_BANANA
    }

    public enum SeptProtectEnum
    {
        SeptProtectEnum_SeptGuard,
        SeptProtectEnum_WCGuard,
        SeptProtectEnum_Village,
        SeptProtectEnum_CallOfDuty1,
        SeptProtectEnum_CallOfDuty2,
        SeptProtectEnum_CallHelp
    }

    public enum SIBLING_MEMBER_STATUS
    {
        SIBLING_MEMBER_STATUS_ONLINE,
        SIBLING_MEMBER_STATUS_OFFLINE
    }

    public enum SIBLING_Type
    {
        SIBLING_START,
        SIBLING_QUERY,
        SIBLING_AGREE,
        SIBLING_REFUSE,
        SIBLING_WAITQUERY,
        SIBLING_NAME,
        SIBLING_RENAME,
        SIBLING_SHOW,
        SIBLING_SHOWEND,
        SIBLING_SHOWNAME,
        SIBLING_FAILED,
        SIBLING_FRIENDLYFAILED,
        SIBLING_INVITE_START,
        SIBLING_INVITE_QUERY,
        SIBLING_INVITE_AGREE,
        SIBLING_INVITE_REFUSE
    }

    public enum TDCodeReturn
    {
        TDCODE_RETURN_OK,
        TDCODE_RETURN_ERROR_UNKOWN,
        TDCODE_RETURN_DBA_DOWN,
        TDCODE_RETURN_TDCODE_DOWN,
        TDCODE_RETURN_GEN_FAILED
    }

    public enum RETURN_Type
    {
        RETURN_NONE,
        EACTION_BUILDSEPT
    }

    public enum TODAY_SEPT
    {
        TODAY_SEPT_MONEY_FRUIT,
        TODAY_SEPT_MONEY_GIVE,
        TODAY_SEPT_TRADE
    }
}
