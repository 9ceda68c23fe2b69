/*
 * Carries the protobuf message "data" for one good in an activity, identified by gid, with count,
 * rebate, price, money and discount as 32-bit ints. All six members are required, so each is
 * written on every serialize. The class only stores the values and computes none of them from the
 * others.
 */
namespace core.RSActivityGood
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private int _gid;
        private int _count;
        private int _rebate;
        private int _price;
        private int _money;
        private int _discount;

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Field tags 1 to 6 define the wire layout. Reordering the properties in source changes
        /// nothing, but renumbering them breaks messages that were already produced.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gid
        {
            get { return _gid; }
            set { _gid = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"rebate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rebate
        {
            get { return _rebate; }
            set { _rebate = value; }
        }

        /// <summary>
        /// price, money and discount arrive independently, and this class does not apply discount
        /// or rebate to price.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }

        /// <summary>
        /// Because discount is required, a discount of 0 is still written, so a reader always sees
        /// tag 6.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int discount
        {
            get { return _discount; }
            set { _discount = value; }
        }

        /// <summary>
        /// Returns the store for unknown tags, created only when protobuf-net asks with
        /// createIfMissing set.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
