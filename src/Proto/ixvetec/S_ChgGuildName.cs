/*
 * Defines a protobuf-net message contract pairing a required GeneralErrorResult code with an
 * optional newName string.
 */
namespace ixvetec.S_ChgGuildName
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private core.ProtoEnum.GeneralErrorResult _result;
        /// <summary>
        /// Initialized to match its DefaultValue, so an unset name is skipped on write and a
        /// missing tag leaves this value in place.
        /// </summary>
        private string _newName = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        /// <summary>
        /// Required, so this enum is written even at its zero member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Strings are written as length-prefixed UTF-8.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string newName
        {
            get { return _newName; }
            set { _newName = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
