/*
 * Five warning kinds numbered 0 to 4, with SPECIALQUEST as the default.
 */
namespace Assets.Scripts.Command
{
	public enum WarningType
	{
		SPECIALQUEST,
		CEPTACTION,
		UNIONACTION,
		COUNTRYACTION,
		SPECIALACTION
	}
}
