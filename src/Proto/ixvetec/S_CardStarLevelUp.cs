/*
 * Defines a protobuf-net message contract that pairs a required StarLevelUpResult code with an
 * optional 64-bit sId. The result is always written, while sId is skipped when it is zero, so a
 * receiver reads zero both when zero was sent and when the field was left out.
 */
namespace ixvetec.S_CardStarLevelUp
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private core.ProtoEnum.StarLevelUpResult _result;
        private long _sId;
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.StarLevelUpResult result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// A default of zero matches the field's initial value, which keeps an omitted sId and a
        /// zero sId equivalent.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long sId
        {
            get { return _sId; }
            set { _sId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
