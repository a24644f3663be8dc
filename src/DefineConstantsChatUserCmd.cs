/// <summary>
/// Holds the chat sub-command codes as int constants, which message constructors cast to byte
/// before storing them in byParam. Every value lies between 1 and 0x37, so the cast never
/// truncates. Values are not all distinct: RETURN_GUARD_POSITION_USERCMD_PARA and
/// REQUEST_GUARD_POSITION_USERCMD_PARA are both 0x2f, and RETURN_TEAMMEMBER_POSITION_USERCMD_PARA
/// and REQUEST_TEAMMEMBER_POSITION_USERCMD_PARA are both 11. Several message classes write some of
/// these numbers as literals instead of using the names: 0x1f, 0x27, 0x2a and 0x30.
/// </summary>
internal sealed class DefineConstantsChatUserCmd
{
    public const int ALL_CHAT_USERCMD_PARAMETER = 1;
    public const int ADD_TEAMMEMBER_USERCMD_PARA = 3;
    public const int ANSWER_NAME_TEAM_USERCMD_PARA = 0x15;
    public const int ANSWER_TEAM_USERCMD_PARA = 6;
    public const int AUTO_REPLY_USERCMD_PARA = 15;
    public const int CHANGE_FIVE_STATE_USERCMD_PARA = 0x1c;
    public const int CHAT_GM_CANCEL_USER_PARA = 0x21;
    public const int CHAT_GM_USER_PARA = 0x20;
    public const int CLOSS_GM_COMMUNION_USERCMD_PARA = 0x1d;
    public const int CREATE_CHANNEL_USERCMD_PARAMETER = 7;
    public const int CUSTOM_EMOTION_USER_PARA = 0x24;
    public const int DIRTY_USER_USERCMD_PARA = 20;
    public const int END_CHAT_GM_USER_PARA = 0x23;
    public const int EXPMODE_TEAMMEMBER_USERCMD_PARA = 0x10;
    public const int FRESH_TEAMMEMBER_USERCMD_PARA = 0x13;
    public const int FRIEND_FIRE_DATA_PARA = 0x33;
    public const int GM_CHATCMD_PATA = 0x30;
    public const int GM_SEND_LINKTOCLIENT_PARA = 0x2a;
    public const int ICQ_GAME_CHAT_PARA = 0x2b;
    public const int INVITE_CHANNEL_USERCMD_PARAMETER = 8;
    public const int JOIN_CHANNEL_USERCMD_PARAMETER = 9;
    public const int KILL_BOSS_USERCMD_PARA = 0x1a;
    public const int KILL_FOREIGNER_USERCMD_PARA = 0x18;
    public const int KISS_PARTNER_USER_PARA = 0x26;
    public const int KISS_SOMEONE_USER_PARA = 0x27;
    public const int LEAVE_CHANNEL_USERCMD_PARAMETER = 10;
    public const int LEAVE_PROTECT_AREA_PARA = 0x37;
    public const int OBJMODE_TEAMMEMBER_USERCMD_PARA = 0x11;
    public const int PRIVATE_CHAT_COLOUR_PARAMETER = 0x35;
    public const int QUEST_NUM_NOW_USER_PARA = 0x22;
    public const int QUEST_WORLD_CHAT_INFO = 0x2d;
    public const int QUESTION_OBJECT_USERCMD_PARA = 12;
    public const int QUICK_SECRET_CHAT_USER_PARA = 0x29;
    public const int REFRESH_BOSS_USERCMD_PARA = 0x19;
    public const int REMOVE_TEAM_USERCMD_PARA = 2;
    public const int REMOVE_TEAMMEMBER_USERCMD_PARA = 4;
    public const int REQUEST_CHANGE_TEAMLEADER_USERCMD_PARA = 0x1b;
    public const int REQUEST_COUNTRY_HELP_USERCMD_PARA = 0x17;
    public const int REQUEST_GUARD_POSITION_USERCMD_PARA = 0x2f;
    public const int REQUEST_NAME_TEAM_USERCMD_PARA = 0x16;
    public const int REQUEST_SPRITE_DATA_PARA = 50;
    public const int REQUEST_TEAM_USERCMD_PARA = 5;
    public const int REQUEST_TEAMMEMBER_POSITION_USERCMD_PARA = 11;
    public const int REQUEST_WORLD_CHAT_INFO = 0x2c;
    public const int RETURN_GUARD_POSITION_USERCMD_PARA = 0x2f;
    public const int RETURN_QUEUEU_NUM_USERCMD_PARA = 0x1f;
    public const int RETURN_QUESTION_OBJECT_USERCMD_PARA = 13;
    public const int RETURN_TEAMMEMBER_POSITION_USERCMD_PARA = 11;
    public const int RIGHTCONER_BUTTON_HINT = 0x34;
    public const int SEND_CHARM_USER_PARA = 40;
    public const int SEND_DREAM_INFO = 0x2e;
    public const int SEND_QUESTION_GM_USERCMD_PARA = 30;
    public const int SET_SECRET_PAIRING_USER_PARA = 0x25;
    public const int SHOW_CURING_EFFECT_PARA = 0x36;
    public const int SHOW_DRINKING_EFFECT_PARA = 0x31;
    public const int TEAM_MODE_USERCMD_PARA = 0x12;
    public const int TEAMMEMBER_OFFLINE_USERCMD_PARA = 14;
}
