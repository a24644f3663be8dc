/*
 * Two screen adaptation modes: Default is 0 and Stretch is 1.
 */
using UnityEngine;

namespace NGUI
{
	public enum ScreenAdapterType {

	    Default,

	    Stretch
	}
}
