namespace ProtoBuf
{
	/// <summary>
	/// Passing false lets the implementation return null when no extension object exists.
	/// </summary>
	public interface IExtensible
	{
		IExtension GetExtensionObject(bool createIfMissing);
	}
}
