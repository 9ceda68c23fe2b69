/*
 * Defines a protobuf-net message contract carrying an optional 64-bit sId and an optional int
 * starlvl. A member equal to its zero DefaultValue is omitted when writing. A reader that finds
 * the member absent keeps the constructor's zero, so zero and missing cannot be told apart.
 */
namespace ixvetec.S_CardStarLevelChange
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private long _sId;
        private int _starlvl;
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long sId
        {
            get { return _sId; }
            set { _sId = value; }
        }

        /// <summary>
        /// TwosComplement here means a plain varint, so a negative starlvl costs ten bytes on the
        /// wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"starlvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int starlvl
        {
            get { return _starlvl; }
            set { _starlvl = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
