namespace ProtoBuf
{
	/// <summary>
	/// Default is 0, so an unset format uses the default encoding.
	/// </summary>
	public enum DataFormat
	{
		Default,
		ZigZag,
		TwosComplement,
		FixedSize,
		Group
	}
}
