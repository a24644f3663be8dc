/*
 * Three asset modes numbered 0 to 2, with ALLSTAY as the default.
 */
using UnityEngine;

namespace NGUI
{	
	public enum NGUIAssetType
	{
	    ALLSTAY,
		INSCENE,
	    SELF,
	}
}
