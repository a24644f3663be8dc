/*
 * Declares a callback that takes an AssetRequest, the two request types Default and OtherDomain,
 * and four asset types numbered 0 to 3.
 */
using UnityEngine;

namespace Common
{
	public delegate void AssetRequestOperationHandle (AssetRequest request);
	
    public enum AssetRequestType 
	{
        Default = 0,

        OtherDomain = 1,
    }

    /// <summary>
    /// 资源类型
    /// </summary>
    public enum AssetType
    {
        AssetBundle = 0,

        Texture = 1,

        Audio = 2,

        Text = 3
    }
}
