/*
 * Represents the protobuf message "data" for one lottery result: a grid, an itemID with its
 * itemCount, and an optional pondNum. The first three are required and always written, while
 * pondNum is left off the wire when it is 0.
 */
namespace core.RLActivityLottery
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private int _grid;
        private int _itemID;
        private int _itemCount;
        private int _pondNum;

        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"grid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int grid
        {
            get { return _grid; }
            set { _grid = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }

        /// <summary>
        /// itemCount passes through unchecked, so zero or negative counts are carried as they are.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemCount
        {
            get { return _itemCount; }
            set { _itemCount = value; }
        }

        /// <summary>
        /// With pondNum at its default of 0, a result serializes to the three required fields only.
        /// For example, grid 1, itemID 5 and itemCount 2 give three pairs of a one-byte key and a
        /// one-byte value, six bytes in all.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"pondNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pondNum
        {
            get { return _pondNum; }
            set { _pondNum = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
