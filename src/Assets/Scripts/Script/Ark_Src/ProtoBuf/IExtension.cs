using System.IO;

namespace ProtoBuf
{
    /// <summary>
    /// Storage for extension data, read and written as streams.
    /// </summary>
    public interface IExtension
    {
        /// <summary>
        /// Each Begin call is paired with its matching End call on the same stream.
        /// </summary>
        Stream BeginAppend();
        void EndAppend(Stream stream, bool commit);
        Stream BeginQuery();
        void EndQuery(Stream stream);
        int GetLength();
    }
}
