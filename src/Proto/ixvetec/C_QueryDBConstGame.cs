/*
 * Defines a protobuf-net message that carries one optional int, version, at tag 1.
 */
namespace ixvetec.C_QueryDBConstGame
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _version = default(int);
        /// <summary>
        /// Because the default is 0, a version of 0 is never written. For example, version 300 is
        /// sent as a two-byte varint after the tag byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
