/*
 * Declares the chat protocol: sub-command byte codes, hyperlink type IDs from 1000, ARGB chat and
 * flower colors, and message classes for channel chat, teams and channels. Every message class
 * derives from stChatUserCmd, whose constructor sets byCmd to CHAT_USERCMD, and each subclass
 * constructor then picks its sub-command by setting byParam. Only stTradeObject and the two
 * channel-chat classes serialize themselves. Their FromMessage and ToMessage call the base first,
 * then read and write fields in one fixed order. The server variant appends a list of trade
 * objects whose length is driven by a count.
 */
using Assets.Scripts.Command;

namespace Assets.Scripts.Command
{
    /// <summary>
    /// Constants for chat hyperlink types and chat sub-command bytes, plus the ARGB packing helper
    /// used by the color tables.
    /// </summary>
    public static class GlobalMembersChatUserCmd
    {
        /// <summary>
        /// Negative, so it cannot collide with the link IDs, which start at 1000.
        /// </summary>
        public const int SEPTRANDFIRELINK_SIGN = -25;

        /// <summary>
        /// 主公位置导航，连接编号 | 物品ID | 物品数量 | 物品名称
        /// param = 位置x#位置y#Mapid#Mapx#Mapy#Mapname
        /// </summary>
        internal const uint ID_MEDIALINK_ITEM = 1000;

        /// <summary>
        /// 主公位置导航，连接编号 | 博文ID
        /// param = 位置x#位置y#Mapid#Mapx#Mapy#Mapname
        /// </summary>
        internal const uint ID_MEDIALINK_BLOG = 1001;

        /// <summary>
        /// 主公位置导航，连接编号 | 邀请ID
        /// param = InvitTypeID
        /// </summary>
        internal const uint ID_MEDIALINK_HOMEINVITE = 1002;

        /// <summary>
        /// 主公位置导航，连接编号 | 模板ID
        /// param = InvitTypeID
        /// </summary>
        internal const uint ID_MEDIALINK_HOMETEMPLATE   = 1003;
        /// <summary>
        /// 主公位置导航，连接编号 | 博文ID
        /// param = 位置x#位置y#Mapid#Mapx#Mapy#Mapname
        /// </summary>
        internal const uint ID_MEDIALINK_ACHIEVEMENT    = 1004;

        /// <summary>
        /// 军团信息链接
        /// Value1：obj模板id, Value2：ticket
        /// </summary>
        internal const uint ID_MEDIALINK_SEPTINFO       = 1005;

        /// <summary>
        /// 主公位置导航，连接编号 | 坐骑ID
        /// param = 位置x#位置y#Mapid#Mapx#Mapy#Mapname#MountType#Mountlv#dwMountunkonwn#dwMountTemplateID#dwMountId
        /// </summary>
        internal const uint ID_MEDIALINK_MOUNTHELP      = 1006;

        /// <summary>
        /// 主公位置导航，连接编号 | 坐骑ID
        /// param = 位置x#位置y#Mapid#Mapx#Mapy#Mapname#MountType#Mountlv#dwMountunkonwn#dwMountTemplateID#dwMountId
        /// </summary>
        internal const uint ID_MEDIALINK_MOUNTREFRESH   = 1007;
        // 显示欢乐豆数量

        internal const uint ID_MEDIALINK_HAPPYGOLD      = 1008;

        /// <summary>
        /// 显示师徒请求数量
        /// </summary>
        internal const uint ID_MEDIALINK_SIBLING        = 1009;

        /// <summary>
        /// 显示多人竞技(好友)
        /// </summary>
        internal const uint ID_MEDIALINK_TEAMPK         = 1010;

        /// <summary>
        /// PK 召集令
        /// </summary>
        internal const uint ID_MEDIALINK_FIGHTCALL      = 1011;

        /// <summary>
        /// 10：00多人竞技二次确认 - 玩家任务列表点击提示跳转
        /// </summary>
        internal const uint ID_MEDIALINK_RANDOMTASK     = 1012;

        /// <summary>
        /// 30：00跳舞比赛二次确认 - 全体通知
        /// </summary>
        internal const uint ID_MEDIALINK_SEPTRANDFIRE   = 1013;

        /// <summary>
        /// 50：00张灯结彩二次确认 - 全体通知
        /// </summary>
        internal const uint ID_MEDIALINK_NEEDFLOWER             = 1014;
        /// <summary>
        /// Link IDs run without gaps from ID_MEDIALINK_ITEM (1000) to ID_MEDIALINK_RECHAEGE_RETURN
        /// (1040), so the next free value is 1041.
        /// </summary>
        internal const uint ID_MEDIALINK_H2HGATHERLUCK          = 1015;
        internal const uint ID_MEDIALINK_H2HSHOW                = 1016;          //展示鲜花的超链接（鲜花名称）
        internal const uint ID_MEDIALINK_IFINDCHAT              = 1017;      //ifind 响应
        internal const uint ID_MEDIALINK_IFINDPLAY              = 1018;      //ifind 玩法
        internal const uint ID_MEDIALINK_BEAUTIFULPK            = 1019;        // 貂蝉pk自荐玩法（开始）
        internal const uint ID_MEDIALINK_BEAUTIFULPKOVER        = 1020;    // 貂蝉pk自荐玩法（结束）

        internal const uint ID_MEDIALINK_MOUNT                  = 1021;                // 主公位置坐骑连接
        internal const uint ID_MEDIALINK_SPIRIT                 = 1022;                // 主公位置战灵连接
        internal const uint ID_MEDIALINK_HISTORY                = 1023;                // 名人堂
        internal const uint ID_MEDIALINK_ALLZONE3V3PK           = 1024;                // 诸侯争霸 3v3
        internal const uint ID_MEDIALINK_NVNPK                  = 1025;                // 玩家约战邀请确认连接
        internal const uint ID_MEDIALINK_NVNPKSCORE             = 1026;                // 玩家约战搏击力排行榜增加情况
        internal const uint ID_MEDIALINK_NVNPKRESULT            = 1027;                // 玩家约战胜负结果
        internal const uint ID_MEDIALINK_BESTCOMMANDVOTE        = 1028;                // 史上最强指挥官投票
        internal const uint ID_MEDIALINK_NVNPKINVITE            = 1029;                // 玩家约战和002需求类似 打开UI并选中某个玩家
        internal const uint ID_MEDIALINK_LEVELPK_RECORD         = 1030;                // 延时积累pk线超链接
        internal const uint ID_MEDIALINK_ALLZONE3V3_LEAGUE      = 1031;                // 3v3公会的被邀请
        internal const uint ID_MEDIALINK_VIPACTIVATION          = 1032;                // Vip激活
        internal const uint ID_MEDIALINK_PERSONCOUNTRYWAR_RES   = 1033;                // 个人国战战绩
        internal const uint ID_MEDIALINK_UNIONINFO              = 1034;                // 查看公会信息
        internal const uint ID_MEDIALINK_SINGLEZONERANKRET      = 1035;                // 单区排名结果超链接
        internal const uint ID_MEDIALINK_SINGLEZONERANKBROADCAST = 1036;               // 单区排名结果广播
        internal const uint ID_MEDIALINK_OLDFRIEND_ONLINE_TIP   = 1037;               //老友上线提示
        internal const uint ID_MEDIALINK_COMMANDERCALL          = 1038;               //征召武将号召
        internal const uint ID_MEDIALINK_CARDSYSTEM             = 1039;	     //卡牌系统
        // 充值返利
        internal const uint ID_MEDIALINK_RECHAEGE_RETURN        = 1040; 
        /// <summary>
        /// Typed int rather than uint, since -1 is not a uint value; it lies outside the 1000–1040
        /// range.
        /// </summary>
        internal const int ID_MEDIALINK_END                     = -1;

        //屏幕中间边上发送飞动的
        internal const byte CENTRAL_NOTICE                      = 56;
        /// 屏幕上方飞着发送的
        internal const byte SCREEN_DOWN_NOTICE                  = 57;

        #region 游戏助手
        /// <summary>
        /// The byte sub-commands here run from 56 through 81 and no value is used twice. Pairs such
        /// as 58/59 and 61/62 place a request next to its reply.
        /// </summary>
        internal const byte RQ_SPA_QUEST = 58;           //游戏助手请求  客户端发往服务器  
        internal const byte RE_SPA_QUEST = 59;           //游戏助手回应  服务器发往客户端

        internal const byte IMPORTANT_NOTIFICATION_HTTP = 60;

        #endregion

        #region 请求|返回他人信息 右键|打开装备|展示物品
        //请求频道用户命令的时间
        internal const byte CHANNEL_CHAT_USER_CMD_TIME  = 63;
        /// <summary>
        /// These follow CHANNEL_CHAT_USER_CMD_TIME (63) in the source, so the values are not in
        /// line order; only their distinctness matters.
        /// </summary>
        internal const byte REQ_USER_INFO               = 61;
        internal const byte RET_USER_INFO               = 62;
        #endregion
        #region 插入多人竞技玩家名请求信息
        internal const byte REQ_USERS_INFO = 64;
        #endregion

        #region 请求界面私聊玩家名（仅限于同服）
        public const byte REQ_PRIVATE_CHAT_BY_ID = 65;
        public const byte RET_PRIVATE_CHAT_NAME = 66;
        #endregion

        #region 飞行超链接请求和返回超链接信息
        /// <summary>
        /// Opens the want-to-find run 67–74, which has request/reply pairs at 69/70 and 71/72.
        /// </summary>
        public const byte RET_WANTTOFIND_HYPERLINK = 67;
        #endregion

        public const byte SEND_WANTTOFIND_QUESTION = 68;
        public const byte REQ_WANTTOFIND_QUESTION = 69;
        public const byte RET_WANTTOFIND_QUESTION = 70;
        public const byte REQ_WANTTOFIND_CD = 71;
        public const byte RET_WANTTOFIND_CD = 72;
        public const byte CLICK_WANTTOFIND_HYPERLINK = 73;


        public const byte SWITCH_WANTTOFIND_FUNC = 74;
        public const byte ACCREDIT_ADD_TEAM_MEMBER_PRIORITY = 75;
        public const byte SEND_ADD_USER_PRI_TO_ALL = 76;
        public const byte SEND_NOTIFY_TO_CLIENT = 77;
        /// <summary>
        /// Requests and their client-bound replies pair up here: 78 with 79, and 80 with 81.
        /// </summary>
        public const byte REQ_CHATUSER_INFO = 78;
        public const byte SEND_CHATUSER_INFO_TO_CLIENT = 79;
        public const byte REQ_CHATUSER_PHOTO = 80;
        public const byte SEND_CHATUSER_PHOTO_TO_CLIENT = 81;

        /// <summary>
        /// Puts alpha in bits 24–31, red in 16–23, green in 8–15 and blue in 0–7, then ORs them.
        /// COLOR_ARGB(0xff, 255, 209, 0) gives 0xFFFFD100. The shifts happen on int, and the uint
        /// cast keeps the top byte even when alpha is 128 or more.
        /// </summary>
        public static uint COLOR_ARGB(byte a, byte r, byte g, byte b)
        {
            return ((uint)((a & 0xff) << 24)) | ((uint)((r & 0xff) << 16)) | ((uint)((g & 0xff) << 8)) | ((uint)(b & 0xff));
        }

    }
}

/// <summary>
/// Default text colors per chat channel, computed once through COLOR_ARGB when the class is first
/// used.
/// </summary>
public static class DefaultChatTextColor
{
    public static uint Default_Color_Nine       = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 255, 255, 255);     // 没有指定文字颜色的文字聊天都用改种颜色
    public static uint Default_Color_Country    = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 255, 209, 0);       // 国家聊天使用的文字颜色
    public static uint Default_Color_Erea       = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 0, 170, 87);        // 当前地图聊天
    public static uint Default_Color_Whisper    = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 255, 72, 24);       // 私聊文字颜色
    public static uint Default_Color_Union      = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 58, 255, 0);        // 军团聊天颜色
    public static uint Default_Color_Team       = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 80, 210, 25);       // 小队聊天颜色
    public static uint Default_Color_Family     = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 250, 0, 143);       // 家族聊天颜色
    public static uint Default_Color_Private    = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 255, 126, 24);      // 好友聊天颜色
    public static uint Default_Color_Friend     = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 0, 127, 255);       // 好友通讯录聊天颜色
    public static uint Default_Color_School     = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 237, 135, 212);     // 私塾聊天颜色
    public static uint Default_Color_World      = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 255, 240, 160);     // 世界聊天颜色
    public static uint Default_Color_City       = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 190, 70, 255);      // 同城聊天颜色
    public static uint Default_Color_Province   = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 175, 175, 255);     // 同省聊天颜色
    public static uint Default_Color_AllZone    = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 255, 0, 255);       // 诸侯争霸3v3之本区小队颜色
    public static uint Default_Color_SiBing     = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 237, 135, 212);     // 师徒密语颜色
    /// <summary>
    /// Static fields initialize in textual order, so this array must stay below the colors it
    /// reads; moved above them it would hold zeros. It copies eight values, from index 0 (Nine) to
    /// index 7 (Friend). Private, School, World, City, Province, AllZone and SiBing have no slot.
    /// Because the entries are value copies, later changes to the color fields do not reach the
    /// array.
    /// </summary>
    public static uint[] dwChatColor = new[]
     {
         Default_Color_Nine,
         Default_Color_Country,
         Default_Color_Erea,
         Default_Color_Whisper,
         Default_Color_Union,
         Default_Color_Team,
         Default_Color_Family,
         Default_Color_Friend,
     };
}

/// <summary>
/// Colors for flower broadcasts and role selection. Pink and XLQY share one value, as do White and
/// ROLE_COLOR_SELECT.
/// </summary>
public static class FlowerColor
{
    /// <summary>
    /// 鲜花喇叭相关颜色
    /// </summary>
    public static uint FlowerColor_White = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 255, 255, 255);
    public static uint FlowerColor_Blue = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 0, 0, 255);
    public static uint FlowerColor_Yellow = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 255, 250, 0);
    public static uint FlowerColor_Green = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 0, 255, 0);
    public static uint FlowerColor_Purple = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 135, 24, 198);
    public static uint FlowerColor_Pink = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 255, 128, 192);
    public static uint FlowerColor_XLQY = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 255, 128, 192);
    public static uint FlowerColor_Blue1 = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 0, 128, 255);
    public static uint FlowerColor_Purple1 = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 135, 24, 120);
    public static uint FlowerColor_OFFLINE_GREETING = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 240, 240, 140);
    public static uint FlowerColor_ORANGE = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 255, 170, 80);
    public static uint FlowerColor_Purple2 = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 255, 0, 255);
    public static uint FlowerColor_Red = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 255, 0, 0);
    public static uint ROLE_COLOR_UNSELECT = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 177, 177, 181);
    public static uint ROLE_COLOR_SELECT = GlobalMembersChatUserCmd.COLOR_ARGB(0xff, 255, 255, 255);
}








// 频道聊天命令      把原来死板的数据变成了灵活的数据
public class stChatUserCmd : Assets.Scripts.Command.stNullUserCmd
{
    /// <summary>
    /// Every chat message constructor runs this before its own body, so byCmd is already
    /// CHAT_USERCMD when the subclass sets byParam; the two bytes together select the message type.
    /// </summary>
    public stChatUserCmd()
    {
        byCmd = GlobalMembersCommand.CHAT_USERCMD;
    }
};


/// <summary>
/// An item or link attached to a chat line: object ID, template ID, link type, 256-byte name,
/// upgrade level and display kind.
/// </summary>
public class stTradeObject
{
    public uint dwObjectID;
    public uint dwObjectTempID;
    public uint dwLinkType;
    public byte upgrade;
    public byte kind;          //show的样式    0-ordinary，1-meridianEx,2-stoneEx,3-STRContract

    public byte[] strName = new byte[256];

    public stTradeObject()
    {

    }
    /// <summary>
    /// Reads dwObjectID, dwObjectTempID, dwLinkType, strName, upgrade, kind, in that order; strName
    /// comes before the two bytes, not in declaration order. ToMessage writes the same order, so
    /// the two methods must change together.
    /// </summary>
    public void FromMessage(Net.UMessage message)
    {

        dwObjectID = message.ReadUInt32();
        dwObjectTempID = message.ReadUInt32();
        dwLinkType = message.ReadUInt32();
        message.ReadBytes(strName);
        upgrade = message.ReadByte();
        kind = message.ReadByte();
    }
    public void ToMessage(Net.UMessage message)
    {
        message.WriteUInt32(dwObjectID);
        message.WriteUInt32(dwObjectTempID);
        message.WriteUInt32(dwLinkType);
        message.WriteBytesWithoutLength(strName);
        message.WriteByte(upgrade);
        message.WriteByte(kind);
    }
};
// 频道聊天命令      把原来死板的数据变成了灵活的数据
public class stChannelChatUserCmd : stChatUserCmd
{
    /// <summary>
    /// Channel chat message with a fixed 32-byte name buffer and a 256-byte text buffer.
    /// </summary>
    public uint dwType;       // 类型
    public uint dwSysInfoType;
    public uint dwCharType;  //说话者角色类型
    public uint dwChannelID;
    public uint dwFromID;     // 谁发的
    public uint dwChatTime;  //说话时间

    public byte flag;      //是否是自己(只是客户端用,发送方忽略这个值)
    public byte size;
    public uint zoneid;         // 区的ID
    public uint dwColor;
    public byte CountryID;
    public byte caption;          // 称号

    public byte lostbacknotice;   //是否组队离线召回,1需要通知

    public byte[] pstrName = new byte[32];  //	说话者名称	
    public byte[] pstrChat = new byte[256];  // 聊天内容

    public stTradeObject[] tobject_array = new stTradeObject[0];

    /// <summary>
    /// Defaults describe a normal player message from sender 0 on channel 0, using the all-chat
    /// parameter.
    /// </summary>
    public stChannelChatUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.ALL_CHAT_USERCMD_PARAMETER;
        dwChannelID = 0;
        dwSysInfoType = (uint)ENUM_SYSTEMINFO.SYSTEMINFO_NORMAL;
        dwCharType = (uint)ENUM_CHARACTER_TYPE.ENUM_CHARACTER_TYPE_PLAYER;
        dwFromID = 0;
        flag = 0;
        size = 0;
        zoneid = 0;
        dwColor = 0;
        caption = 0x00;
    }
    /// <summary>
    /// Calls the base first so the base fields come before these. Name and text follow size
    /// directly, before zoneid, whereas stServerChannelChatUserCmd places them after caption. The
    /// read ends with lostbacknotice.
    /// </summary>
    public override void FromMessage(Net.UMessage message)
    {
        base.FromMessage(message);
        dwType = message.ReadUInt32();
        dwSysInfoType = message.ReadUInt32();
        dwCharType = message.ReadUInt32();
        dwChannelID = message.ReadUInt32();
        dwFromID = message.ReadUInt32();
        dwChatTime = message.ReadUInt32();

        flag = message.ReadByte();
        size = message.ReadByte();
        message.ReadBytes(pstrName);
        message.ReadBytes(pstrChat);
        zoneid = message.ReadUInt32();
        dwColor = message.ReadUInt32();
        CountryID = message.ReadByte();
        caption = message.ReadByte();


        lostbacknotice = message.ReadByte();
    }

    /// <summary>
    /// Writes exactly FromMessage's order, so a message written here reads back field for field.
    /// </summary>
    public override void ToMessage(Net.UMessage message)
    {
        base.ToMessage(message);
        message.WriteUInt32(dwType);
        message.WriteUInt32(dwSysInfoType);
        message.WriteUInt32(dwCharType);
        message.WriteUInt32(dwChannelID);
        message.WriteUInt32(dwFromID);
        message.WriteUInt32(dwChatTime);

        message.WriteByte(flag);
        message.WriteByte(size);
        message.WriteBytesWithoutLength(pstrName);
        message.WriteBytesWithoutLength(pstrChat);

        message.WriteUInt32(zoneid);
        message.WriteUInt32(dwColor);
        message.WriteByte(CountryID);
        message.WriteByte(caption);

        message.WriteByte(lostbacknotice);
    }

};
// 频道聊天命令      把原来死板的数据变成了灵活的数据
public class stServerChannelChatUserCmd : stChatUserCmd
{
    /// <summary>
    /// Server form of channel chat. Name and text start empty and take whatever arrays
    /// ReadBytesWithoutLength returns, each followed by a separator byte, and size counts the trade
    /// objects at the end.
    /// </summary>
    public uint dwType;       // 类型
    public uint dwSysInfoType;
    public uint dwCharType;  //说话者角色类型
    public uint dwChannelID;
    public uint dwFromID;     // 谁发的
    public uint dwChatTime;  //说话时间

    // 是否是自己(只是客户端用,发送方忽略这个值)
    public byte flag;
    public byte size;

    public uint zoneid;         // 区的ID
    public uint dwColor;
    public byte CountryID;
    public byte caption;          // 称号

    public byte seprate0;
    public byte[] pstrName = new byte[0];  //	说话者名称	
    public byte seprate1;
    public byte[] pstrChat = new byte[0];  // 聊天内容

    public stTradeObject[] tobject_array = new stTradeObject[0];

    /// <summary>
    /// Uses the literal 1 for byParam, where stChannelChatUserCmd uses ALL_CHAT_USERCMD_PARAMETER.
    /// </summary>
    public stServerChannelChatUserCmd()
    {
        byParam = 1;
        dwChannelID = 0;
        dwSysInfoType = (uint)ENUM_SYSTEMINFO.SYSTEMINFO_NORMAL;
        dwCharType = (uint)ENUM_CHARACTER_TYPE.ENUM_CHARACTER_TYPE_PLAYER;
        flag = 0;
        size = 0;
        dwColor = 0;
        zoneid = 0;
    }

    /// <summary>
    /// Reads the header fields, then name, separator, text and separator, and finally size trade
    /// objects. For size 2 it allocates two fresh stTradeObject entries and reads each in turn. For
    /// size 0 tobject_array keeps whatever array it held before.
    /// </summary>
    public override void FromMessage(Net.UMessage message)
    {
        base.FromMessage(message);
        dwType = message.ReadUInt32();
        dwSysInfoType = message.ReadUInt32();
        dwCharType = message.ReadUInt32();
        dwChannelID = message.ReadUInt32();
        dwFromID = message.ReadUInt32();
        dwChatTime = message.ReadUInt32();

        flag = message.ReadByte();
        size = message.ReadByte();
        zoneid = message.ReadUInt32();
        dwColor = message.ReadUInt32();
        CountryID = message.ReadByte();
        caption = message.ReadByte();

        pstrName = message.ReadBytesWithoutLength();
        seprate0 = message.ReadByte();
        pstrChat = message.ReadBytesWithoutLength();
        seprate1 = message.ReadByte();

        if (size > 0)
        {
            tobject_array = new stTradeObject[size];
            for (int i = 0; i < tobject_array.Length; i++)
            {
                tobject_array[i] = new stTradeObject();
                tobject_array[i].FromMessage(message);
            }
        }
    }

    /// <summary>
    /// Keeps FromMessage's order, but takes the number of trade objects from tobject_array.Length,
    /// not size. size must equal that length, or the reader will expect a different number of
    /// objects. With size 0 no objects are written.
    /// </summary>
    public override void ToMessage(Net.UMessage message)
    {
        base.ToMessage(message);
        message.WriteUInt32(dwType);
        message.WriteUInt32(dwSysInfoType);
        message.WriteUInt32(dwCharType);
        message.WriteUInt32(dwChannelID);
        message.WriteUInt32(dwFromID);
        message.WriteUInt32(dwChatTime);

        message.WriteByte(flag);
        message.WriteByte(size);
        message.WriteUInt32(zoneid);
        message.WriteUInt32(dwColor);
        message.WriteByte(CountryID);
        message.WriteByte(caption);

        message.WriteBytesWithoutLength(pstrName);
        message.WriteByte(seprate0);
        message.WriteBytesWithoutLength(pstrChat);
        message.WriteByte(seprate1);

        if (size > 0)
        {
            for (int i = 0; i < tobject_array.Length; i++)
            {
                tobject_array[i].ToMessage(message);
            }
        }
    }
};
// 清除队伍用户命令
public class stRemoveTeamUserCmd : stChatUserCmd      // 需要从服务器发消息告诉队友退出队伍 
{
    public uint type;     // 0 主动退出 1 被动退出

    /// <summary>
    /// Selects the remove-team parameter and starts with type 0.
    /// </summary>
    public stRemoveTeamUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.REMOVE_TEAM_USERCMD_PARA;
        type = 0;
    }
};




/// <summary>
/// One team member's snapshot: leader flag, temporary ID, health and MP with their maxima, face,
/// add-member permission and a 32-byte name.
/// </summary>
public class stTeamMemberData
{
    public byte byHead;       //是不是队长

    public uint dwTempID;
    public uint dwMaxHealth;
    public uint dwHealth;
    public uint dwMaxMp;
    public uint dwMp;

    public ushort wdFace;

    public uint canAddMember;

    public byte[] pstrName = new byte[32];

};

//增加队伍成员用户命令
public class stAddTeamMemberUserCmd : stChatUserCmd		//需要发消息告诉队友入队了。
{


    /// <summary>
    /// Identifies the team; data carries the member being added and starts as a fresh
    /// stTeamMemberData.
    /// </summary>
    public uint dwTeamID;
    public stTeamMemberData data = new stTeamMemberData();

    public stAddTeamMemberUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.ADD_TEAMMEMBER_USERCMD_PARA;
    }

};
//清除队伍成员用户命令
public class stRemoveTeamMemberUserCmd : stChatUserCmd     //服务器不用通知队员
{

    /// <summary>
    /// Team ID and temporary ID of the member to remove.
    /// </summary>
    public uint dwTeamID;
    public uint dwTempID;

    public stRemoveTeamMemberUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.REMOVE_TEAMMEMBER_USERCMD_PARA;
    }

};
//请求组队用户命令
public class stRequestTeamUserCmd : stChatUserCmd     //服务器不需要处理，直接转发
{

    public uint dwTeamMode;
    public uint dwAnswerUserID;
    public stRequestTeamUserCmd()
    {
        byParam = (byte)DefineConstantsChatUserCmd.REQUEST_TEAM_USERCMD_PARA;
    }

};
//回答组队用户命令
public class stAnswerTeamUserCmd : stChatUserCmd
{

    /// <summary>
    /// Reply to a team request: byAgree carries the answer, alongside both user IDs and the team
    /// mode.
    /// </summary>
    public byte byAgree;
    public uint dwRequestUserID;
    public uint dwAnswerUserID;
    public uint dwTeamMode;
    public stAnswerTeamUserCmd()
    {
        byParam = (byte)DefineConstantsChatUserCmd.ANSWER_TEAM_USERCMD_PARA;
    }

};

//建立频道用户命令
public class stCreateChannelUserCmd : stChatUserCmd		//自己发起自己结束，server不用干预
{


    /// <summary>
    /// Channel creation request; dwCharType defaults to the player type, and name and name2 are
    /// 32-byte buffers.
    /// </summary>
    public uint dwChannelID;
    public uint dwClientID;
    public uint dwCharType;	// 用于保护1级玩家的逻辑
    public byte[] name = new byte[32];
    public byte[] name2 = new byte[32];
    public stCreateChannelUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.CREATE_CHANNEL_USERCMD_PARAMETER;
        dwCharType = (uint)ENUM_CHARACTER_TYPE.ENUM_CHARACTER_TYPE_PLAYER;
    }

}

//邀请加入频道用户命令
public class stInvite_ChannelUserCmd : stChatUserCmd     //服务器不用关心
{
    /// <summary>
    /// Unlike the join and create commands, this constructor leaves dwCharType at 0.
    /// </summary>
    public uint dwChannelID;
    public uint dwCharType;	// 用于保护1级玩家的逻辑
    public byte[] name = new byte[32];

    public stInvite_ChannelUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.INVITE_CHANNEL_USERCMD_PARAMETER;
    }

};
//加入频道用户命令
public class stJoin_ChannelUserCmd : stChatUserCmd    //服务器需要转发给队友
{

    public uint dwChannelID;
    public uint dwCharType;	// 用于保护1级玩家的逻辑
    public byte[] name = new byte[32];
    public stJoin_ChannelUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.JOIN_CHANNEL_USERCMD_PARAMETER;
        dwCharType = (uint)ENUM_CHARACTER_TYPE.ENUM_CHARACTER_TYPE_PLAYER;
    }

};
//离开频道用户命令
public class stLeave_ChannelUserCmd : stChatUserCmd		//自己发起自己结束，server不用干预
{

    public uint dwChannelID;
    public byte[] name = new byte[32];
    public stLeave_ChannelUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.LEAVE_CHANNEL_USERCMD_PARAMETER;
    }

};
// 请求队友位置
public class stRequestTeamMemberPosition : stChatUserCmd
{
    /// <summary>
    /// Has no fields of its own; byParam alone marks it as a position request.
    /// </summary>
    public stRequestTeamMemberPosition()
    {
        byParam = DefineConstantsChatUserCmd.REQUEST_TEAMMEMBER_POSITION_USERCMD_PARA;
    }
};

/// <summary>
/// One teammate's map coordinates, plus the player name and map name in 32-byte buffers.
/// </summary>
public class stTeamMemberPosition
{
    public int x;
    public int y;

    public byte[] szName = new byte[32];

    public byte[] szMapName = new byte[32];
};

// 返回队友位置
public class stReturnTeamMemberPosition : stChatUserCmd
{


    /// <summary>
    /// Both start empty: size is 0 and memberPos has zero length.
    /// </summary>
    public uint size;
    public stTeamMemberPosition[] memberPos = new stTeamMemberPosition[0];

    public stReturnTeamMemberPosition()
    {
        byParam = DefineConstantsChatUserCmd.RETURN_TEAMMEMBER_POSITION_USERCMD_PARA;
        size = 0;
    }
};
// 询问物品
public class stQuestionObject : stChatUserCmd
{


    /// <summary>
    /// Template ID and 32-byte name of the object being asked about.
    /// </summary>
    public uint dwObjectTempID;

    public byte[] name = new byte[32];

    public stQuestionObject()
    {
        byParam = DefineConstantsChatUserCmd.QUESTION_OBJECT_USERCMD_PARA;
    }

};
// 返回物品
public class stReturnQuestionObject : stChatUserCmd
{


    public byte[] name = new byte[32];

    public stReturnQuestionObject()
    {
        byParam = DefineConstantsChatUserCmd.RETURN_QUESTION_OBJECT_USERCMD_PARA;
    }

};
public class stTeamMemberOfflineUserCmd : stChatUserCmd
{
    /// <summary>
    /// dwCanAddMember starts at 0 in the constructor.
    /// </summary>
    public uint dwTempID;
    public uint dwCanAddMember;
    public stTeamMemberOfflineUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.TEAMMEMBER_OFFLINE_USERCMD_PARA;
        dwCanAddMember = 0;
    }

};
public class stAutoReplyUserCmd : stChatUserCmd
{
    /// <summary>
    /// Auto-reply text in a fixed 256-byte buffer, the same size as the channel chat text.
    /// </summary>
    public byte[] text = new byte[256];

    public stAutoReplyUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.AUTO_REPLY_USERCMD_PARA;
    }
};

//个人模式
public class stExpModeTeamMemberUserCmd : stChatUserCmd
{
    /// <summary>
    /// Each of the three mode commands carries only byType; byParam alone tells them apart.
    /// </summary>
    public byte byType;

    public stExpModeTeamMemberUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.EXPMODE_TEAMMEMBER_USERCMD_PARA;
    }
};

//捡拾模式
public class stObjModeTeamMemberUserCmd : stChatUserCmd
{
    public byte byType;		// 类型

    public stObjModeTeamMemberUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.OBJMODE_TEAMMEMBER_USERCMD_PARA;
    }
};

//队伍模式
public class stTeamModeUserCmd : stChatUserCmd
{
    public byte byType;		// 类型

    public stTeamModeUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.TEAM_MODE_USERCMD_PARA;
    }
};
//刷新队员
public class stFreshTeamMemberUserCmd : stChatUserCmd
{
    /// <summary>
    /// Refreshes one member, found by dwTempID, with current and maximum HP and MP.
    /// </summary>
    public uint dwTempID;
    public uint dwMaxHealth;    //hp,mp最大值
    public uint dwHealth;	   //hp值
    public ushort dwMaxMp;
    public ushort dwMp;			//mp值

    public stFreshTeamMemberUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.FRESH_TEAMMEMBER_USERCMD_PARA;
    }
};

public class stDirtyUserUserCmd : stChatUserCmd
{
    public byte type;

    public stDirtyUserUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.DIRTY_USER_USERCMD_PARA;
    }
};

//根据玩家的不同做不同的提示
public class stAnswerNameTeamUserCmd : stChatUserCmd
{
    /// <summary>
    /// Name-based team answer: type starts at 0, and both user names sit in 32-byte buffers.
    /// </summary>
    public byte type;			// 类型


    public byte byAgree;
    public uint dwTeamMode;

    public byte[] byRequestUserName = new byte[32];
    public byte[] byAnswerUserName = new byte[32];

    public stAnswerNameTeamUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.ANSWER_NAME_TEAM_USERCMD_PARA;
        type = 0;
    }
};

//根据玩家的不同做不同的提示
public class stRequestNameTeamUserCmd : stChatUserCmd
{
    /// <summary>
    /// Name-based team request: type starts at 0, with the answering user's 32-byte name.
    /// </summary>
    public byte type;

    public uint dwTeamMode;
    public byte[] byAnswerUserName = new byte[32];

    public stRequestNameTeamUserCmd()
    {
        byParam = DefineConstantsChatUserCmd.REQUEST_NAME_TEAM_USERCMD_PARA;

        type = 0;
    }
};
