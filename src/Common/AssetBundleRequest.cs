/*
 * Declares TaskHandle, a callback with no arguments, and the AssetRequestState stages from None
 * (0) to Dispose (7).
 */
using UnityEngine;

namespace Common
{
	public delegate void TaskHandle();
	public enum AssetRequestState
    {
        None = 0,

        BeginCheckFile = 1,

        EndCheckFile = 2,

        BeginLoad = 3,

        Loading = 4,

        LoadComplete = 5,

        LoadFail = 6,

        Dispose = 7
    }
}
