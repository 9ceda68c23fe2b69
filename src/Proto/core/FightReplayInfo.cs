/*
 * Wraps one required byte array, content, as the only field of a protobuf-net message, written
 * length-delimited under field 1.
 */
using System;
using ProtoBuf;
namespace core
{
    namespace FightReplayInfo
    {
        [global::System.Serializable, ProtoContract(Name=@"data")]
        public class data : IExtensible
        {
        /// <summary>
        /// content has no initializer, so it is null until assigned or read.
        /// </summary>
        private byte[] _content;
        [ProtoMember(1, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
        public byte[] content
        {
          get { return _content; }
          set { _content = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
}
