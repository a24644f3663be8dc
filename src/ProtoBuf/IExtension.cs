using System.IO;

namespace ProtoBuf
{
	public interface IExtension
	{
		/// <summary>
		/// Each Begin call pairs with its End call so the stream can be released.
		/// </summary>
		Stream BeginAppend();

		/// <summary>
		/// commit false discards the data appended since BeginAppend.
		/// </summary>
		void EndAppend(Stream stream, bool commit);

		Stream BeginQuery();

		void EndQuery(Stream stream);

		int GetLength();
	}
}
