/*
 * Four show modes numbered 0 to 3, with ONLYONE as the default.
 */
using UnityEngine;

namespace NGUI
{	
	public enum NGUIShowType
	{
		ONLYONE,
		SELF,
		ACTIVE_FALSE,
		MULTI
	}
}
