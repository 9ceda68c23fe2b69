/*
 * Describes one store slot update as a protobuf-net message named data. storeType, goodsIdx and
 * uniqueId are optional int32 fields on tags 1, 2 and 4, and info, a core.StoreGoodsInfo.data
 * payload, is required tag 3. The class keeps the values as given and ties none to another.
 */
using System;
using System.ComponentModel;
namespace ixvetec.S_UpdateStoreGoodsInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
        private int _storeType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"storeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int storeType
        {
            get { return _storeType; }
            set { _storeType = value; }
        }
        private int _goodsIdx;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goodsIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int goodsIdx
        {
            get { return _goodsIdx; }
            set { _goodsIdx = value; }
        }
        private core.StoreGoodsInfo.data _info;
        /// <summary>
        /// Declared required, so protobuf-net does not drop it as a default value the way the int
        /// fields are dropped at 0; the setter still accepts null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.StoreGoodsInfo.data info
        {
            get { return _info; }
            set { _info = value; }
        }
        private int _uniqueId;
        /// <summary>
        /// Optional; a 0 is left off the wire, so a reader cannot tell a zero uniqueId from a
        /// missing one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"uniqueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int uniqueId
        {
            get { return _uniqueId; }
            set { _uniqueId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
