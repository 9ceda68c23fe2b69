/*
 * Defines a protobuf-net message contract pairing a required SettingResult code with an optional
 * int borderId. ret is always written, but borderId is omitted when it is zero, so a zero id
 * cannot be told apart from an absent one.
 */
namespace ixvetec.S_ChangePlayerIconBorder
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private core.ProtoEnum.SettingResult _ret;
        private int _borderId;
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.SettingResult ret
        {
            get { return _ret; }
            set { _ret = value; }
        }

        /// <summary>
        /// The DefaultValue of zero matches the field's initial value, so decoding a message
        /// without tag 2 yields zero.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"borderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int borderId
        {
            get { return _borderId; }
            set { _borderId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
