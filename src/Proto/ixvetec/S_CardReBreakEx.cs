/*
 * Defines a protobuf-net message contract that pairs a GeneralErrorResult code (tag 1) with a
 * nested CardBreakInfo message (tag 2). Both members are marked required, so the serializer writes
 * them even when they hold default values.
 */
namespace ixvetec.S_CardReBreakEx
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private core.ProtoEnum.GeneralErrorResult _res;
        private core.CardBreakInfo.data _cardBreakInfo;
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        /// <summary>
        /// The enum is written as a signed varint, and its zero member is still emitted because the
        /// member is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cardBreakInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.CardBreakInfo.data cardBreakInfo
        {
            get { return _cardBreakInfo; }
            set { _cardBreakInfo = value; }
        }

        /// <summary>
        /// Keeps fields with unknown tag numbers so they survive a read-then-write round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
