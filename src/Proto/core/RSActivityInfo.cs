/*
 * Holds the protobuf message "data" for an activity window with a rebate range, a store value, a
 * discount and a list of good types. Tags 1 to 8 are required scalars written on every serialize.
 * Tag 9, goodTypes, is a repeated int field backed by a list that exists from construction.
 */
namespace core.RSActivityInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private int _aid;
        private string _title;
        private int _beginTime;
        private int _endTime;
        /// <summary>
        /// beginRebate and endRebate are two separate required ints, and nothing in this class
        /// compares them or ties them to beginTime and endTime.
        /// </summary>
        private int _beginRebate;
        private int _endRebate;
        private int _store;
        private int _discount;
        /// <summary>
        /// The list is readonly and created with the object, so goodTypes is never null, and
        /// protobuf-net fills it by adding to this same instance instead of assigning a new one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _goodTypes = new global::System.Collections.Generic.List<int>();

        private global::ProtoBuf.IExtension extensionObject;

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

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"beginRebate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int beginRebate
        {
            get { return _beginRebate; }
            set { _beginRebate = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"endRebate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int endRebate
        {
            get { return _endRebate; }
            set { _endRebate = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"store", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int store
        {
            get { return _store; }
            set { _store = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int discount
        {
            get { return _discount; }
            set { _discount = value; }
        }

        /// <summary>
        /// The field is not packed, so each entry is written with its own tag, and an empty list
        /// writes nothing. Deserializing into an existing object appends: for example, [1, 2]
        /// merged with a message holding [3] yields [1, 2, 3].
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"goodTypes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> goodTypes
        {
            get { return _goodTypes; }
        }

        /// <summary>
        /// Returns the store for unknown tags, created on demand.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
