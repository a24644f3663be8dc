namespace ProtoBuf
{
	/// <summary>
	/// None is 0, so by default only explicitly marked members are serialized.
	/// </summary>
	public enum ImplicitFields
	{
		None,
		AllPublic,
		AllFields
	}
}
