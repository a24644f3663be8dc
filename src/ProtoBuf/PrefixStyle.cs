namespace ProtoBuf
{
	/// <summary>
	/// None is 0, so by default messages carry no length prefix.
	/// </summary>
	public enum PrefixStyle
	{
		None,
		Base128,
		Fixed32,
		Fixed32BigEndian
	}
}
