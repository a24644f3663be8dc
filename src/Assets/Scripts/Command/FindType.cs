/*
 * Values start at 1, so eFindTypeNum is 6.
 */
using UnityEngine;

namespace Assets.Scripts.Command
{
	public enum FindType
	{
		eFindTypeFriend = 1,
		eFindTypeNormal,
		eFindTypeEnemy,
		eFindTypeBlackList,
		eFindTypeRecent,
		eFindTypeNum
	}
}
