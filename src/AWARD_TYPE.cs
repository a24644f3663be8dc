/// <summary>
/// Five award kinds, numbered 0 to 4 in declaration order, with AWARD_EXP as the default zero.
/// </summary>
public enum AWARD_TYPE
{
	AWARD_EXP,
	AWARD_WCGUARD,
	AWARD_CITAN,
	AWARD_BAOZANG,
	AWARD_JYTASK
}
