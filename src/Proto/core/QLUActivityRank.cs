/*
 * Holds the protobuf message "data" for one ranking row: rank, a 64-bit cid, a name, an icon and a
 * teamLv. Every member is required, so protobuf-net writes all five on each serialize, even when
 * they hold zero.
 */
namespace core.QLUActivityRank
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private int _rank;
        private long _cid;
        private string _name;
        private int _icon;
        private int _teamLv;

        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        /// <summary>
        /// cid is a long encoded as a plain varint, so small non-negative values stay short and any
        /// negative value takes ten bytes; for example, 300 takes two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long cid
        {
            get { return _cid; }
            set { _cid = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// icon and teamLv are stored as received, with no range check, so any int, including a
        /// negative one, is kept and written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"teamLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int teamLv
        {
            get { return _teamLv; }
            set { _teamLv = value; }
        }

        /// <summary>
        /// Returns the unknown-field store, so extra tags read from the wire are written back
        /// unchanged.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
