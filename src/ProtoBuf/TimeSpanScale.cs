namespace ProtoBuf
{
	/// <summary>
	/// MinMax is 15, apart from the 0 to 5 units, so it cannot be taken as a unit.
	/// </summary>
	internal enum TimeSpanScale
	{
		Days,
		Hours,
		Minutes,
		Seconds,
		Milliseconds,
		Ticks,
		MinMax = 15
	}
}
