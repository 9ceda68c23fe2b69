/*
 * Defines a protobuf-net message with two optional longs, cardSid at tag 1 and cardOwnerCid at tag
 * 2. A field that is zero is left out when writing and reads back as zero when absent.
 */
namespace ixvetec.C_QueryGuildMercenaryCardEquipInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private long _cardSid = default(long);
        /// <summary>
        /// Tag 1, written as a 64-bit varint because of TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long cardSid
        {
            get { return _cardSid; }
            set { _cardSid = value; }
        }
        private long _cardOwnerCid = default(long);
        /// <summary>
        /// Tag 2. It is written independently of cardSid, so either field can be sent while the
        /// other is zero and omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cardOwnerCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long cardOwnerCid
        {
            get { return _cardOwnerCid; }
            set { _cardOwnerCid = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
