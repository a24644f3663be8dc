/// <summary>
/// Three outcomes, where NOTHING is 0 and therefore the default value, SUCCESS is 1 and WRONGKEY is
/// 2.
/// </summary>
public enum AnonymousEnum13
{
	NOTHING,
	SUCCESS,
	WRONGKEY
}
