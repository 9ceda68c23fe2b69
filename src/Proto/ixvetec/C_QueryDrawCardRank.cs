/*
 * Defines a protobuf-net message type with no declared members, so any fields read into it are
 * kept as unknown ones.
 */
namespace ixvetec.C_QueryDrawCardRank
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds unknown fields kept from deserialization so that serializing again writes them
        /// back.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        public data() {}
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
