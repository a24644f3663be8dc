/// <summary>
/// A chat line's type, the wire dwType of the chat commands.
/// </summary>
public enum enumChatType
{
	CHAT_TYPE_FAMILY = 1,
	CHAT_TYPE_UNION,
	CHAT_TYPE_COUNTRY,
	CHAT_TYPE_WORLD,
	CHAT_TYPE_COLOR_WORLD,
	CHAT_TYPE_PRIVATE,
	CHAT_TYPE_SYSTEM,
	CHAT_TYPE_NINE,
	CHAT_TYPE_TEAM,
	CHAT_TYPE_FRIEND,
	CHAT_TYPE_WHISPER,
	CHAT_TYPE_WHISPERTOME,
	CHAT_TYPE_GM,
	CHAT_TYPE_POP,
	CHAT_TYPE_PERSON,
	CHAT_TYPE_AREA,
	CHAT_TYPE_OVERMAN,
	CHAT_TYPE_FRIEND_AFFICHE,
	CHAT_TYPE_UNION_AFFICHE,
	CHAT_TYPE_OVERMAN_AFFICHE,
	CHAT_TYPE_FAMILY_AFFICHE,
	CHAT_TYPE_FRIEND_PRIVATE,
	CHAT_TYPE_UNION_PRIVATE,
	CHAT_TYPE_OVERMAN_PRIVATE,
	CHAT_TYPE_FAMILY_PRIVATE,
	CHAT_TYPE_ALLYZONE_COLOR_WORLD,
	CHAT_TYPE_AUTO,
	CHAT_TYPE_CITY,
	CHAT_TYPE_CITY_NEW_WORLD,
	CHAT_TYPE_PROVINCE,
	CHAT_TYPE_PROVINCE_NEW_WORLD,
	CHAT_TYPE_ALL_ZONE,
	CHAT_TYPE_SIBLING,
}

/// <summary>
/// What a SYSTEM chat line tells (its dwSysInfoType); 0 is SYSTEMINFO_NORMAL.
/// </summary>
public enum enumSysInfoType
{
	INFO_TYPE_MSG = 1,
	INFO_TYPE_FAIL,
}

/// <summary>The chat channels; a private conversation is channel 6.</summary>
public enum COMDT_CHAT_CHANNEL
{
	CHAT_CHANNEL_ONE2ONE = 6,
}

/// <summary>
/// A face's type, the digit before the '_' of its sprite name; 2 and 3 are taken by Face's
/// other ranges.
/// </summary>
public enum EXPRESSION_ID
{
	_EXPRESSION = 0,
	_CLASS_EXPRESSION = 1,
	_DUDUEXPRESSION = 4,
}

/// <summary>A face placed in a chat line: its sprite name, where it stands and on which row.</summary>
public class Emotion
{
	public string name;
	public int index;
	public int minwWidth;
	public int maxwWidth;
	public float xPos;
	public int rowNum;
}
