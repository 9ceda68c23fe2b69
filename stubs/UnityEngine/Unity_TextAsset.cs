// Stand-in for the Unity engine's TextAsset: the contents of a text file under Resources/.
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] data;

        internal TextAsset(string name, byte[] data) { this.name = name; this.data = data; }

        public byte[] bytes { get { return data; } }
        public string text { get { return Decode(data); } }

        // UTF-8, a leading byte-order mark dropped
        internal static string Decode(byte[] data)
        {
            using (StreamReader reader = new StreamReader(new MemoryStream(data), Encoding.UTF8, true))
                return reader.ReadToEnd();
        }
    }
}
