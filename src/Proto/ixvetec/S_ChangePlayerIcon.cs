/*
 * Defines a protobuf-net message contract pairing a required SettingResult code, ret, with a
 * required nested SettingEntry message, newSetting.
 */
namespace ixvetec.S_ChangePlayerIcon
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private core.ProtoEnum.SettingResult _ret;
        private core.SettingEntry.data _newSetting;
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        /// <summary>
        /// Required, so even the enum's zero member is written as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.SettingResult ret
        {
            get { return _ret; }
            set { _ret = value; }
        }

        /// <summary>
        /// Starts null after construction, unlike the list members in other contracts that allocate
        /// in their initializers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"newSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.SettingEntry.data newSetting
        {
            get { return _newSetting; }
            set { _newSetting = value; }
        }

        /// <summary>
        /// Unknown tags go to a lazily created extension store.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
