/// <summary>
/// Three remaining-time kinds numbered 1 to 3, so the default value 0 is left unnamed.
/// </summary>
public enum RemainTimeType
{
	TYPE_BONFIRE_REMAINTIME = 1,
	TYPE_SEPT_BONFIRE_REMAINTIME,
	TYPE_DRINK_GOLD_WINE_REMAINTIME
}
