/*
 * Twelve chat colour codes numbered 0 to 11. CHAT_COLOR_DEFAULT is 0 and is therefore also the
 * default value.
 */
namespace Assets.Scripts.Tools
{
	public enum ChatColorType
	{
		CHAT_COLOR_DEFAULT,
		CHAT_COLOR_RED,
		CHAT_COLOR_GREEN,
		CHAT_COLOR_BLUE,
		CHAT_COLOR_MALACHITE_GREEN,
		CHAT_COLOR_PURPLE,
		CHAT_COLOR_GOLDEN,
		CHAT_COLOR_LIGHT_GREEN,
		CHAT_COLOR_PINK,
		CHAT_COLOR_ORANGE,
		CHAT_COLOR_LIGHT_BLUE,
		CHAT_COLOR_WHITE
	}
}
