/*
 * Defines a protobuf-net message contract holding an ItemRecycleResult code and a nested
 * RecycleItemInfo message, both marked required. Its tags, types and contract name match
 * S_CardSolve, so either type can read bytes written by the other.
 */
namespace ixvetec.S_CardRebirth
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private core.ProtoEnum.ItemRecycleResult _result;
        private core.RecycleItemInfo.data _recycleItem;
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        /// <summary>
        /// Required, so even the enum's zero member is written as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.ItemRecycleResult result
        {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"recycleItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.RecycleItemInfo.data recycleItem
        {
            get { return _recycleItem; }
            set { _recycleItem = value; }
        }

        /// <summary>
        /// Unknown tags are stored in a lazily created extension object rather than dropped.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
