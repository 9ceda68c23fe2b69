/*
 * Links a rank span, fromRank to toRank, to a mailID under a refid, as the protobuf message
 * "data". All four members are required and written on every serialize.
 */
namespace core.RankPrizeInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private int _refid;
        /// <summary>
        /// fromRank and toRank are independent, and nothing in this class relates them or checks
        /// their order.
        /// </summary>
        private int _fromRank;
        private int _toRank;
        private int _mailID;

        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"refid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int refid
        {
            get { return _refid; }
            set { _refid = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"fromRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fromRank
        {
            get { return _fromRank; }
            set { _fromRank = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"toRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int toRank
        {
            get { return _toRank; }
            set { _toRank = value; }
        }

        /// <summary>
        /// mailID is a bare int that is neither looked up nor validated here. A value of 0 is still
        /// written because the field is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"mailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mailID
        {
            get { return _mailID; }
            set { _mailID = value; }
        }

        /// <summary>
        /// Provides, lazily, the store for tags this contract does not declare, so they are not
        /// dropped on a read and write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
