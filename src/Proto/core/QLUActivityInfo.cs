/*
 * Carries one protobuf message, contract name "data", for an activity: an aid, a title string, a
 * beginTime and endTime pair, and the int values rankShow, rankLimit and tlvLimit. protobuf-net
 * serializes it from the ProtoMember attributes alone, and each attribute number is the field's
 * wire tag. Every member is marked required, so all seven values go on the wire on every write,
 * zeros and empty strings included.
 */
namespace core.QLUActivityInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private int _aid;
        private string _title;
        private int _beginTime;
        private int _endTime;
        private int _rankShow;
        private int _rankLimit;
        private int _tlvLimit;

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tags, not property names, identify fields on the wire, so a property can be renamed
        /// freely, but tags 1 to 7 must keep their numbers and must not be reused.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int aid
        {
            get { return _aid; }
            set { _aid = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// The setters do no checking: beginTime and endTime are independent ints, and nothing here
        /// keeps beginTime before endTime.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int beginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"rankShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankShow
        {
            get { return _rankShow; }
            set { _rankShow = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"rankLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankLimit
        {
            get { return _rankLimit; }
            set { _rankLimit = value; }
        }

        /// <summary>
        /// Under TwosComplement every int is a plain varint, so a negative value such as -1 costs
        /// ten bytes while small non-negative values take one or two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"tlvLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tlvLimit
        {
            get { return _tlvLimit; }
            set { _tlvLimit = value; }
        }

        /// <summary>
        /// Hands protobuf-net the store for unknown fields and creates it only when createIfMissing
        /// is true, so fields from a newer schema survive a read-then-write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
