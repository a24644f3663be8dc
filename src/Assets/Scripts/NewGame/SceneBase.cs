/*
 * Declares entry states and entry types. Each ends in a MAX member equal to the count of the
 * members before it: 5 and 11.
 */
namespace Assets.Scripts.NewGame
{
	public enum SceneEntryState
	{
		SceneEntry_Normal,
		SceneEntry_Death,
		SceneEntry_Hide,
		SceneEntry_Unreg,
		SceneEntry_Soul,
		SceneEntryType_MAX
	}

	public enum SceneEntryType
	{
		SceneEntry_Invalid,
		SceneEntry_Player,
		SceneEntry_NPC,
		SceneEntry_Build,
		SceneEntry_Item,
		SceneEntry_Magic,
		SceneEntry_DeadBody,
		SceneEntry_Appendix,
		SceneEntry_Pet,
		SceneEntry_Robot,
		SceneEntry_BackNpc,
		SceneEntry_MAX
	}
}
