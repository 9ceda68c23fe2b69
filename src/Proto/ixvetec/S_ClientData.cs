/*
 * Defines a protobuf-net message contract with three optional members under tags 1 to 3: a 64-bit
 * cId, an int idx and a string value. Each member is skipped on write when it equals its declared
 * default, so an instance left unset encodes as an empty message.
 */
namespace ixvetec.S_ClientData
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private long _cId;
        private int _idx;
        /// <summary>
        /// Initialized to match the DefaultValue on the property, so a value that was never set and
        /// a missing tag are equivalent.
        /// </summary>
        private string _value = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long cId
        {
            get { return _cId; }
            set { _cId = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int idx
        {
            get { return _idx; }
            set { _idx = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string value
        {
            // Inside this setter, value is the implicit setter parameter, which shadows the
            // property name, so _value receives the incoming argument.
            get { return _value; }
            set { _value = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
