namespace Common
{
	/// <summary>A request for an asset, handed to AssetRequestOperationHandle.</summary>
	public class AssetRequest
	{
	}
}
