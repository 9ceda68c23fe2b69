/*
 * Defines a protobuf-net message contract holding one required ChatInfo message at tag 1, the same
 * element type that S_ChatListNotify carries as a list.
 */
namespace ixvetec.S_ChatNotify
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private core.ChatInfo.data _chatInfo;
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        /// <summary>
        /// The nested message is length-prefixed, and the backing field stays null until it is
        /// assigned or decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.ChatInfo.data chatInfo
        {
            get { return _chatInfo; }
            set { _chatInfo = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
