/*
 * Defines a protobuf-net message that carries one optional int, dungeonId, at tag 1.
 */
namespace ixvetec.C_QueryGuildLevelList
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _dungeonId = default(int);
        /// <summary>
        /// A dungeonId of 0 matches the default and is not written. For example, 200 is encoded as
        /// two varint bytes after the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dungeonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dungeonId
        {
            get { return _dungeonId; }
            set { _dungeonId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
