using Net;

namespace Assets.Scripts.Command
{
    /// <summary>
    /// Params and sizes the commands name that no other constant of the project holds. Each byParam
    /// is one its family uses nowhere else, since handlers are keyed by GetCmdId.
    /// </summary>
    public enum DataCmdID
    {
        REQ_CONVERT_MODE_CMD = 4,
    }

    public enum EProperCmd
    {
        STRUCT_DEFINE_EQUIP_CHAMPION_PROPERTY_USERCMD_PARA = 28,
        STRUCT_DEFINE_NPC_EXT_OWNERSHIP_PROPERTY_USERCMD_PARA = 89,
    }

    public static class CharDefine
    {
        public const int PHOTO_SIZE = 1024;
        public const int CODE_SIZE = 8;
        public const int MAX_IDENTIFIERSIZE = 18;
        public const int MAX_CONNECTION_PASSWORD = 16;
    }

    public static class SkillDefine
    {
        public const int MAX_CHEATCODE_LENGTH = 32;
        public const int MAX_EQUIPPK_CNT = 10;
    }

    public enum enumPersonalSignLength
    {
        MAX_NICKNAME = 32,
        MAX_CONSORT = 32,
        MAX_CITY = 32,
        MAX_MAXNAMESIZE = 32,
        MAX_DESC = 256,
    }

    public enum enumCreateFactor
    {
        MAX_NAMESIZE = 32,
    }

    public enum enumMapName
    {
        MAX_NAMESIZE = 32,
    }

    public enum ENUM_CHARACTER_TYPE
    {
        ENUM_CHARACTER_TYPE_PLAYER,
    }

    public enum ENUM_SYSTEMINFO
    {
        SYSTEMINFO_NORMAL,
    }

    public enum InfoType
    {
        COMMENT,
        REPLY,
    }

    public enum enumUseObjectType
    {
        USEOBJECT_TYPE_NORMAL,
    }

    /// <summary>
    /// Each status family is its first status plus a count.
    /// </summary>
    public enum enumSpecialNotifyStatusType
    {
        SLEEP,
        SPECIAL_NOTIFY_STATUS_TYPE_NUM,
    }

    public enum enumSpecialRefCountStatusType
    {
        SKILL_DAMAGE_ADD,
        SPECIAL_REF_COUNT_STATUS_TYPE_NUM,
    }

    public enum enumSkillStatusType
    {
        STATUS_SKILL_PERSONAGE_003_ATTACK,
        STATUS_SKILL_PERSONAGE_003_ATTACK_DOWN,
    }

    public enum horseState
    {
    }

    public class OwnerT
    {
    }

    /// <summary>
    /// Who owns an NPC: the kind of owner (OwnerType) and its id.
    /// </summary>
    public class GroupOwnerT
    {
        public uint type;
        public uint id;

        public void FromMessage(UMessage message)
        {
            type = message.ReadUInt32();
            id = message.ReadUInt32();
        }
    }
}
