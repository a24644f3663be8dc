/// <summary>
/// CHOOSE_SUCCESS is 0 and the default value, NO_GOLD is 1 and MAX_TIMES is 2.
/// </summary>
public enum ChooseResult
{
	CHOOSE_SUCCESS,
	NO_GOLD,
	MAX_TIMES
}
