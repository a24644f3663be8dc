/*
 * Five unlock result codes numbered 0 to 4, with UNLOCK_TIMEFAIL as the default.
 */
namespace Assets.Scripts.Command
{
	public enum UnlockReturn
	{
		UNLOCK_TIMEFAIL,
		UNLOCK_SUCCESS,
		UNLOCK_FAIL,
		UNLOCK_TARGETTIMEFAIL,
		UNLOCK_NORMAL
	}
}
