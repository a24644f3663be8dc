/*
 * Holds a single code, udata_m_HorseEquipSuit, set to 1. The value 0 has no name.
 */
namespace Assets.Scripts.Command
{
	public enum UserDataMassInfo
	{
		udata_m_HorseEquipSuit = 1
	}
}
