/*
 * Defines chat sub-command messages, each a class deriving from stChatUserCmd whose constructor
 * sets byParam and gives its fields starting values. Most codes come from
 * DefineConstantsChatUserCmd (cast from int to byte) or GlobalMembersChatUserCmd, and a few are
 * hex literals. Names, maps and messages are fixed-size byte arrays allocated with each instance,
 * while variable-length payloads start as empty arrays next to a separate count or size field. Two
 * helper types, secret_user_data and stGuardPosition, are embedded as fields, and
 * stSceenDownNotice reuses stCentralNotice's fields with a different code.
 */
using UnityEngine;
using Assets.Scripts.Command;

/// <summary>
/// flag starts at 1 while the other numeric fields start at 0; x and y are not assigned and keep 0.
/// </summary>
public class stRequestCountryHelpUserCmd : stChatUserCmd
{
    public stRequestCountryHelpUserCmd()
    {
        // Every DefineConstantsChatUserCmd code is an int, so constructors cast it to byte; all
        // values there fit, the largest being 0x37.
        this.byParam = (byte)DefineConstantsChatUserCmd.REQUEST_COUNTRY_HELP_USERCMD_PARA;
        this.flag = 1;
        this.usercountry = 0;
        this.deathcountry = 0;
    }

    public ushort flag;
    public ushort x;
    public ushort y;
    public byte usercountry;
    /// <summary>
    /// usercountry and deathcountry are single bytes, wide enough for the country ids 2..12 used by
    /// the country commands.
    /// </summary>
    public byte deathcountry;
    /// <summary>
    /// Both names are 0x20 = 32-byte buffers, the size most messages in this file use for names.
    /// </summary>
    public byte[] countryName = new byte[0x20];
    public byte[] mapName = new byte[0x20];
}

public class stKillForeignerUserCmd : stChatUserCmd
{
    public stKillForeignerUserCmd()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.KILL_FOREIGNER_USERCMD_PARA;
        this.minLevel = 0;
        this.maxLevel = 0;
    }

    public uint minLevel;
    public uint maxLevel;
    public byte[] heroName = new byte[0x20];
    public byte[] mapName = new byte[0x20];
}

public class stRefreshBossUserCmd : stChatUserCmd
{
    public stRefreshBossUserCmd()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.REFRESH_BOSS_USERCMD_PARA;
    }

    public uint npcid;
    public byte country;
    /// <summary>
    /// country and time are single bytes, so each holds 0..255.
    /// </summary>
    public byte time;
    public byte[] mapName = new byte[0x20];
}

public class stKillBossUserCmd : stChatUserCmd
{
    public stKillBossUserCmd()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.KILL_BOSS_USERCMD_PARA;
    }

    public uint npcid;
    public ushort x;
    public ushort y;
    /// <summary>
    /// Four separate 32-byte text buffers are allocated with every instance.
    /// </summary>
    public byte[] name = new byte[0x20];
    public byte[] nation = new byte[0x20];
    public byte[] mapName = new byte[0x20];
    public byte[] bossName = new byte[0x20];
}

public class stRequestChangeTeamleader : stChatUserCmd
{
    public stRequestChangeTeamleader()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.REQUEST_CHANGE_TEAMLEADER_USERCMD_PARA;
    }

    public uint old_TempID;
    public uint new_TempID;
}

public class stChangeFiveState : stChatUserCmd
{
    public stChangeFiveState()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.CHANGE_FIVE_STATE_USERCMD_PARA;
        this.state = 0;
    }

    public byte state;
}

public class stClossGmCommunion : stChatUserCmd
{
    public stClossGmCommunion()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.CLOSS_GM_COMMUNION_USERCMD_PARA;
    }
}

public class stSendQuestionGm : stChatUserCmd
{
    public stSendQuestionGm()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.SEND_QUESTION_GM_USERCMD_PARA;
        this.type = 0;
    }

    public byte type;
    /// <summary>
    /// message is a 256-byte (0x100) buffer; stChatGm below uses the same buffer size.
    /// </summary>
    public byte[] message = new byte[0x100];
}

public class stReQueueNum : stChatUserCmd
{
    public stReQueueNum()
    {
        // The literal 0x1f equals RETURN_QUEUEU_NUM_USERCMD_PARA, but the constant is not
        // referenced, so changing it would not affect this class.
        this.byParam = 0x1f;
        this.SequeueNum = 0;
        this.IsNotify = 0;
    }

    public uint SequeueNum;
    public byte IsNotify;
}

public class stChatGm : stChatUserCmd
{
    public stChatGm()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.CHAT_GM_USER_PARA;
    }

    public byte[] message = new byte[0x100];
}

public class stChatGmCancel : stChatUserCmd
{
    public stChatGmCancel()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.CHAT_GM_CANCEL_USER_PARA;
    }
}

public class stQuestNumNow : stChatUserCmd
{
    public stQuestNumNow()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.QUEST_NUM_NOW_USER_PARA;
    }
}

public class stEndChatGm : stChatUserCmd
{
    public stEndChatGm()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.END_CHAT_GM_USER_PARA;
        this.type = 0;
    }

    public byte type;
}

public class stCustomEmotion : stChatUserCmd
{
    public stCustomEmotion()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.CUSTOM_EMOTION_USER_PARA;
        this.fromID = this.toID = this.emotionID = 0;
    }

    public uint fromID;
    public uint toID;
    public uint emotionID;
    /// <summary>
    /// Three rows of 16 bytes each, 48 bytes in all, indexed as text[row, column].
    /// </summary>
    public byte[,] text = new byte[3,0x10];
}

/// <summary>
/// Four byte settings copied as a unit by CopyFrom; stSetSecretPairing embeds one instance, created
/// together with the message.
/// </summary>
public class secret_user_data
{
    public byte sex;
    public byte area_pairing;
    public byte topic_pairing;
    public byte pairing_state;

    /// <summary>
    /// Copies the four fields from rt into this instance and returns this so that calls can be
    /// chained. rt must not be null, or the first read throws NullReferenceException. Any field
    /// added to the class is copied only if it is listed here.
    /// </summary>
    public secret_user_data CopyFrom(secret_user_data rt)
    {
        this.sex = rt.sex;
        this.area_pairing = rt.area_pairing;
        this.topic_pairing = rt.topic_pairing;
        this.pairing_state = rt.pairing_state;
        return this;
    }
}

public class stSetSecretPairing : stChatUserCmd
{
    public secret_user_data data = new secret_user_data();

    public stSetSecretPairing()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.SET_SECRET_PAIRING_USER_PARA;
    }
}

public class stKissPartner : stChatUserCmd
{
    public stKissPartner()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.KISS_PARTNER_USER_PARA;
        this.type = 0;
    }

    public byte type;
}

public class stKissSomeOne : stChatUserCmd
{
    public byte type;
    public byte sex;
    public byte[] driving = new byte[0x20];
    public byte[] passivity = new byte[0x20];
    public stKissSomeOne()
    {
        // The literal 0x27 equals KISS_SOMEONE_USER_PARA; the constant itself is not used.
        this.byParam = 0x27;
        this.type = 0;
    }
}

public class stSendPartnerCharm : stChatUserCmd
{
    public stSendPartnerCharm()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.SEND_CHARM_USER_PARA;
        this.charm_value1 = 0;
        this.charm_value2 = 0;
    }

    public uint charm_value1;
    public uint charm_value2;
}

public class stQuickSecretChat : stChatUserCmd
{
    public stQuickSecretChat()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.QUICK_SECRET_CHAT_USER_PARA;
    }
}

public class stSendLinkToClient : stChatUserCmd
{
    public stSendLinkToClient()
    {
        // The literal 0x2a equals GM_SEND_LINKTOCLIENT_PARA.
        this.byParam = 0x2a;
        this.index = 0;
    }

    public byte index;
}

public class stICQGameChatUserCmd : stChatUserCmd
{
    public uint size;
    /// <summary>
    /// fromName is 0x21 = 33 bytes, one more than the 32-byte names elsewhere; data starts empty
    /// and size at 0, and the class does not keep them in step.
    /// </summary>
    public byte[] fromName = new byte[0x21];
    public byte[] data = new byte[0];

    public stICQGameChatUserCmd()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.ICQ_GAME_CHAT_PARA;
        this.size = 0;
    }
}

public class stRequestWorldChatInfo : stChatUserCmd
{
    public stRequestWorldChatInfo()
    {
        // REQUEST_WORLD_CHAT_INFO is 0x2c, and the reply stQuestWorldChatInfo below uses
        // QUEST_WORLD_CHAT_INFO, 0x2d.
        this.byParam = (byte)DefineConstantsChatUserCmd.REQUEST_WORLD_CHAT_INFO;
        this.type = 0;
    }

    public byte type;
}

public class stQuestWorldChatInfo : stChatUserCmd
{
    /// <summary>
    /// This is the only constructor and it takes count and fee, so C# provides no parameterless one
    /// and code that creates messages generically with new() cannot create this one. The remaining
    /// byte fields start at 0.
    /// </summary>
    public stQuestWorldChatInfo(uint _count, uint _fee)
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.QUEST_WORLD_CHAT_INFO;
        this.count = _count;
        this.fee = _fee;
        this.type = 0;
        this.freenotify = 0;
        this.newchatmode = 0;
    }

    public byte type;
    public uint count;
    public uint fee;
    public byte freenotify;
    public byte newchatmode;
}

public class stDreamInfo : stChatUserCmd
{
    public stDreamInfo()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.SEND_DREAM_INFO;
        this.formid = 0;
        this.type = 0;
    }

    public uint formid;
    public uint type;
}

public class stRequestGuardPosition : stChatUserCmd
{
    public stRequestGuardPosition()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.REQUEST_GUARD_POSITION_USERCMD_PARA;
    }
}

/// <summary>
/// Uses int coordinates, unlike the ushort x and y of other messages here, plus two 32-byte name
/// buffers; stReturnGuardPosition embeds one, built with the message.
/// </summary>
public class stGuardPosition
{
    public stGuardPosition()
    {
        this.x = 0;
        this.y = 0;
    }

    public int x;
    public int y;
    public byte[] szName = new byte[0x20];
    public byte[] szMapName = new byte[0x20];
}

public class stReturnGuardPosition : stChatUserCmd
{
    public stGuardPosition guardpos = new stGuardPosition();

    public stReturnGuardPosition()
    {
        // RETURN_GUARD_POSITION_USERCMD_PARA and REQUEST_GUARD_POSITION_USERCMD_PARA are both
        // 0x2f, so this reply and stRequestGuardPosition carry the same byParam.
        this.byParam = (byte)DefineConstantsChatUserCmd.RETURN_GUARD_POSITION_USERCMD_PARA;
    }
}

/// <summary>
/// A 32-byte command buffer and a 128-byte (0x80) operand buffer.
/// </summary>
public class stGMTag
{
    public byte[] szCommand = new byte[0x20];
    public byte[] szOPCode = new byte[0x80];
}

public class stGMChatCmd : stChatUserCmd
{
    public stGMTag tag = new stGMTag();

    public stGMChatCmd()
    {
        // The literal 0x30 equals GM_CHATCMD_PATA.
        this.byParam = 0x30;
    }
}

public class stShowDrinkingEffectUserCmd : stChatUserCmd
{
    public stShowDrinkingEffectUserCmd()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.SHOW_DRINKING_EFFECT_PARA;
        this.effectID = 0;
    }

    public uint effectID;
}

public class stRequestSpriteDataUserCmd : stChatUserCmd
{
    public stRequestSpriteDataUserCmd()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.REQUEST_SPRITE_DATA_PARA;
        this.spriteID = 0;
        this.userID = 0;
    }

    public uint spriteID;
    public uint userID;
}

public class stFriendFireDataUserCmd : stChatUserCmd
{
    public stFriendFireDataUserCmd()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.FRIEND_FIRE_DATA_PARA;
        this.dwRemainTime = 0;
    }

    public uint dwRemainTime;
    public byte[] szFriendName = new byte[0x20];
}

public class stRightConerButtonHintUserCmd : stChatUserCmd
{
    public stRightConerButtonHintUserCmd()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.RIGHTCONER_BUTTON_HINT;
        this.type = 0;
    }

    public uint type;
    public byte[] pstrChat = new byte[0x100];
}

public class stPrivateChatColourUserCmd : stChatUserCmd
{
    public stPrivateChatColourUserCmd()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.PRIVATE_CHAT_COLOUR_PARAMETER;
        this.dwCharID = 0;
        this.dwColour = 0;
    }

    public uint dwCharID;
    public uint dwColour;
}

public class stShowCuringEffectUserCmd : stChatUserCmd
{
    public stShowCuringEffectUserCmd()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.SHOW_CURING_EFFECT_PARA;
    }
}

public class stLeaveProtectAreaUserCmd : stChatUserCmd
{
    public stLeaveProtectAreaUserCmd()
    {
        this.byParam = (byte)DefineConstantsChatUserCmd.LEAVE_PROTECT_AREA_PARA;
        this.isout = 0;
    }

    public byte isout;
}

public class stCentralNotice : stChatUserCmd
{
    public stCentralNotice()
    {
        // CENTRAL_NOTICE comes from GlobalMembersChatUserCmd and is assigned without a cast,
        // unlike the DefineConstantsChatUserCmd codes.
        this.byParam = GlobalMembersChatUserCmd.CENTRAL_NOTICE;
        this.minLevel = 0;
        this.maxLevel = 0;
        this.dwColor = 0;
        this.range = 0;
        this.userid = 0;
        this.dwSysInfoType = 0;
        this.country = 0;
    }

    public uint minLevel;
    public uint maxLevel;
    public uint dwColor;
    public uint range;
    public uint userid;
    public uint dwSysInfoType;
    public uint country;
    public byte[] mapName = new byte[0x20];
    public byte[] pstrChat = new byte[0x100];
}

public class stSceenDownNotice : stCentralNotice
{
    public stSceenDownNotice()
    {
        // The base constructor runs first, setting CENTRAL_NOTICE and zeroing every field. This
        // constructor then overwrites only byParam, so the screen-down notice keeps the same
        // fields and defaults.
        this.byParam = GlobalMembersChatUserCmd.SCREEN_DOWN_NOTICE;
    }
}

public class stRqSpaQuest : stChatUserCmd
{
    public stRqSpaQuest()
    {
        this.byParam = GlobalMembersChatUserCmd.RQ_SPA_QUEST;
        this.spa_quest_time = 0;
    }

    public uint spa_quest_time;
}

public class stReSpaQuest : stChatUserCmd
{
    public stReSpaQuest()
    {
        this.byParam = GlobalMembersChatUserCmd.RE_SPA_QUEST;
        this.type = 0;
    }

    public uint type;
}

public class stImportantNotificationHttpCmd : stChatUserCmd
{
    public stImportantNotificationHttpCmd()
    {
        this.byParam = GlobalMembersChatUserCmd.IMPORTANT_NOTIFICATION_HTTP;
        // Only level is set here; start_time, end_time, interval, times and url_id rely on the C#
        // default of 0.
        this.level = 0;
    }

    public uint level;
    public uint start_time;
    public uint end_time;
    public uint interval;
    public uint times;
    public uint url_id;
}

public class stChannelChatUserCmdTime : stChatUserCmd
{
    public stChannelChatUserCmdTime()
    {
        this.byParam = GlobalMembersChatUserCmd.CHANNEL_CHAT_USER_CMD_TIME;
        this.dwTime = 0;
    }

    public uint dwTime;
    /// <summary>
    /// A complete stChannelChatUserCmd is created with every instance, so cmd is not null after
    /// construction unless it is reassigned.
    /// </summary>
    public stChannelChatUserCmd cmd = new stChannelChatUserCmd();
}

public class stReqUserInfo : stChatUserCmd
{
    public stReqUserInfo()
    {
        this.byParam = GlobalMembersChatUserCmd.REQ_USER_INFO;
        this.dwUserID = 0;
        this.reqPhoto = 0;
    }

    public uint dwUserID;
    public byte reqPhoto;
    public byte[] strName = new byte[0x20];
}

public class stRetUserInfo : stChatUserCmd
{
    public stRetUserInfo()
    {
        this.byParam = GlobalMembersChatUserCmd.RET_USER_INFO;
        this.dwUserID = 0;
        this.bCountryID = 0;
        this.isOnline = 0;
        this.size = 0;
        this.bitFace = 0;
        this.homeprice = 0;
    }

    public uint dwUserID;
    public byte bCountryID;
    public byte isOnline;
    public byte bitFace;
    public uint homeprice;
    public uint size;
    public byte[] strName = new byte[0x20];
    public byte[] strSeptName = new byte[0x20];
    public byte[] strUnionName = new byte[0x20];
    /// <summary>
    /// bHeadData starts empty and size at 0; nothing in the class ties size to the array's length.
    /// </summary>
    public byte[] bHeadData = new byte[0];
}

/// <summary>
/// Element type of stReqUsersInfo.datas, with the same three fields as stReqUserInfo but without
/// the message header.
/// </summary>
public class ReqData
{
    public uint dwUserID;
    public byte reqPhoto;
    public byte[] strName = new byte[0x20];
}

public class stReqUsersInfo : stChatUserCmd
{
    public stReqUsersInfo()
    {
        this.byParam = GlobalMembersChatUserCmd.REQ_USERS_INFO;
        this.count = 0;
    }

    public uint count;
    /// <summary>
    /// datas starts empty with count at 0; count is set separately from the array.
    /// </summary>
    public ReqData[] datas = new ReqData[0];
}

public class stReqPrivateChatByID : stChatUserCmd
{
    public stReqPrivateChatByID()
    {
        this.byParam = GlobalMembersChatUserCmd.REQ_PRIVATE_CHAT_BY_ID;
        this.charid = 0;
    }

    public uint charid;
}

public class stRetPrivateChatName : stChatUserCmd
{
    public stRetPrivateChatName()
    {
        this.byParam = GlobalMembersChatUserCmd.RET_PRIVATE_CHAT_NAME;
    }

    /// <summary>
    /// name is 0x21 = 33 bytes, the same size as fromName in stICQGameChatUserCmd.
    /// </summary>
    public byte[] name = new byte[0x21];
}

public class stRetWantToFindHyperLink : stChatUserCmd
{
    public stRetWantToFindHyperLink()
    {
        this.type = 0;
        this.cool_down = 0;
        this.result = 0;
        // byParam is set last, from the literal 0x43, which matches no value in
        // DefineConstantsChatUserCmd.
        this.byParam = 0x43;
    }

    public byte type;
    public uint cool_down;
    public byte result;
}

public class stSendWantToFindQuestion : stChatUserCmd
{
    public stSendWantToFindQuestion()
    {
        this.byParam = GlobalMembersChatUserCmd.SEND_WANTTOFIND_QUESTION;
        this.type = 0;
    }

    public byte type;
    /// <summary>
    /// text is 0x101 = 257 bytes, one byte past a 256-byte message, in both the send and the return
    /// question classes.
    /// </summary>
    public byte[] text = new byte[0x101];
}

public class stReqWantToFindQuestion : stChatUserCmd
{
    public stReqWantToFindQuestion()
    {
        this.byParam = GlobalMembersChatUserCmd.REQ_WANTTOFIND_QUESTION;
        this.charid = 0;
    }

    public uint charid;
}

public class stRetWantToFindQuestion : stChatUserCmd
{
    public stRetWantToFindQuestion()
    {
        this.byParam = GlobalMembersChatUserCmd.RET_WANTTOFIND_QUESTION;
        this.charid = 0;
        this.type = 0;
    }

    public uint charid;
    public byte type;
    public byte[] text = new byte[0x101];
}

public class stReqWantToFindCD : stChatUserCmd
{
    public stReqWantToFindCD()
    {
        this.byParam = GlobalMembersChatUserCmd.REQ_WANTTOFIND_CD;
    }
}

public class stRetWantToFindCD : stChatUserCmd
{
    public stRetWantToFindCD()
    {
        this.byParam = GlobalMembersChatUserCmd.RET_WANTTOFIND_CD;
        this.cool_down = 0;
    }

    public uint cool_down;
}

public class stClickWantToFindHyperLink : stChatUserCmd
{
    public uint charid;
    public byte type;
    public stClickWantToFindHyperLink()
    {
        // The literal 0x49 is likewise not one of the DefineConstantsChatUserCmd values.
        this.byParam = 0x49;
        this.charid = 0;
        this.type = 0;
    }
}

public class stSwitchWantToFindFunc : stChatUserCmd
{
    public stSwitchWantToFindFunc()
    {
        this.byParam = GlobalMembersChatUserCmd.SWITCH_WANTTOFIND_FUNC;
        this.bySwitch = 0;
    }

    public byte bySwitch;
}

public class stAccreditAddTeamMemberPrority : stChatUserCmd
{
    public stAccreditAddTeamMemberPrority()
    {
        this.byParam = GlobalMembersChatUserCmd.ACCREDIT_ADD_TEAM_MEMBER_PRIORITY;
        this.member_tempid = 0;
        this.type = 0;
    }

    /// <summary>
    /// member_tempid and type both start at 0; stSendAddUserPriToAll below has the same two-uint
    /// shape.
    /// </summary>
    public uint member_tempid;
    public uint type;
}

public class stSendAddUserPriToAll : stChatUserCmd
{
    public stSendAddUserPriToAll()
    {
        this.byParam = GlobalMembersChatUserCmd.SEND_ADD_USER_PRI_TO_ALL;
        this.userTempid = 0;
        this.type = 0;
    }

    public uint userTempid;
    public uint type;
}

public class stSendNotifyToClient : stChatUserCmd
{
    /// <summary>
    /// Nested entry type holding a level and a fixed 500-byte message, the largest buffer in this
    /// file.
    /// </summary>
    public class notifyDetail
    {
        public notifyDetail()
        {
            this.level = 0;
        }

        public int level;
        public byte[] msg = new byte[500];
    }

    /// <summary>
    /// size is a ushort starting at 0 and data starts as an empty array; the two are set
    /// independently.
    /// </summary>
    public ushort size;
    public notifyDetail[] data = new notifyDetail[0];

    public stSendNotifyToClient()
    {
        this.byParam = GlobalMembersChatUserCmd.SEND_NOTIFY_TO_CLIENT;
        this.size = 0;
    }
}

public class stReqChatUserInfo : stChatUserCmd
{
    public stReqChatUserInfo()
    {
        this.byParam = GlobalMembersChatUserCmd.REQ_CHATUSER_INFO;
        this.dwUserID = 0;
    }

    public uint dwUserID;
    public byte[] strName = new byte[0x20];
}

public class stSendChatUserInfoToClient : stChatUserCmd
{
    public stSendChatUserInfoToClient()
    {
        this.byParam = GlobalMembersChatUserCmd.SEND_CHATUSER_INFO_TO_CLIENT;
        this.dwUserID = 0;
        this.bCountryID = 0;
        this.isOnline = 0;
        this.horseSuitLevel = 0;
        this.bodySuitLevel = 0;
    }

    public uint dwUserID;
    public byte horseSuitLevel;
    public byte bodySuitLevel;
    public byte bCountryID;
    public byte isOnline;
    /// <summary>
    /// color is the one field the constructor does not assign, but as a uint field it still starts
    /// at 0. sign is 0x3d = 61 bytes.
    /// </summary>
    public uint color;
    public byte[] strName = new byte[0x20];
    public byte[] sign = new byte[0x3d];
}

public class stReqChatUserPhoto : stChatUserCmd
{
    public stReqChatUserPhoto()
    {
        this.byParam = GlobalMembersChatUserCmd.REQ_CHATUSER_PHOTO;
        this.dwUserID = 0;
    }

    public uint dwUserID;
    public byte[] strName = new byte[0x20];
}

public class stSendChatUserPhotoToClient : stChatUserCmd
{
    public stSendChatUserPhotoToClient()
    {
        this.byParam = GlobalMembersChatUserCmd.SEND_CHATUSER_PHOTO_TO_CLIENT;
        this.dwUserID = 0;
        this.size = 0;
        this.bitFace = 0;
    }

    public uint dwUserID;
    public byte bitFace;
    public uint size;
    public byte[] strName = new byte[0x20];
    /// <summary>
    /// bHeadData starts empty and size at 0, as in stRetUserInfo.
    /// </summary>
    public byte[] bHeadData = new byte[0];
}
