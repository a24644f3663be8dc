/*
 * Values run 0–5, so default(FiveType) is FIVE_METAL, not FIVE_NONE.
 */
namespace Assets.Scripts.Command
{
	public enum FiveType
	{
		FIVE_METAL,
		FIVE_WOOD,
		FIVE_SOIL,
		FIVE_WATER,
		FIVE_FIRE,
		FIVE_NONE
	}
}
