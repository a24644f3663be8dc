/// <summary>
/// Four actions numbered 0 to 3, with SAVE_SIGN as the default zero value.
/// </summary>
public enum SignAction
{
	SAVE_SIGN,
	RET_SIGN,
	CHANGE_SIGN,
	CHANGE_CITY
}
