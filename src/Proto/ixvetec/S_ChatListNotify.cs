/*
 * Defines a protobuf-net message contract carrying a repeated list of ChatInfo messages under tag
 * 1.
 */
namespace ixvetec.S_ChatListNotify
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Eagerly allocated and read-only, so it is never null. Decoding adds each length-prefixed
        /// ChatInfo to this list in wire order, and an empty list writes no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.ChatInfo.data> _chatInfo = new global::System.Collections.Generic.List<core.ChatInfo.data>();
        [global::ProtoBuf.ProtoMember(1, Name=@"chatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.ChatInfo.data> chatInfo
        {
            get { return _chatInfo; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
