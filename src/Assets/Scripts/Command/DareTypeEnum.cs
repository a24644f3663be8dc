/*
 * Internal enum, visible only inside its assembly, with eighteen members numbered 0–17 in order,
 * UNION_DARE through UNION_REVOLTWAR.
 */
namespace Assets.Scripts.Command
{
	internal enum DareTypeEnum
	{
		UNION_DARE,
		SCHOOL_DARE,
		SEPT_DARE,
		SEPT_NPC_DARE,
		UNION_CITY_DARE,
		COUNTRY_FORMAL_DARE,
		COUNTRY_FORMAL_ANTI_DARE,
		EMPEROR_DARE,
		COUNTRY_SURPRISE_DARE,
		COUNTRY_REVENGE_DARE,
		FENG_DARE,
		SEPT_VILLAGE_DARE,
		SEPT_DIAMOND_DARE,
		SEPT_HOLYLAND_DARE,
		WUSHEN_DARE,
		UNION_CITYWAR,
		UNION_COLONIALWAR,
		UNION_REVOLTWAR
	}
}
