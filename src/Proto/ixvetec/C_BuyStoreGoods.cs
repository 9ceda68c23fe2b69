/*
 * Describes a store purchase with four optional ints at tags 1 to 4: storeType, goodsIdx,
 * goodsCount and uniqueId. Each is written as a varint only when it is nonzero, so any field left
 * at 0 is absent on the wire and reads back as 0.
 */
namespace ixvetec.C_BuyStoreGoods {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _storeType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"storeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int storeType {
      get { return _storeType; }
      set { _storeType = value; }
    }

    /// <summary>
    /// A goodsIdx of 0 is dropped like any other default, so it arrives the same as an unset index.
    /// </summary>
    private int _goodsIdx;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goodsIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int goodsIdx {
      get { return _goodsIdx; }
      set { _goodsIdx = value; }
    }

    /// <summary>
    /// Nothing here bounds the count: negative values serialize as given, and zero is sent by
    /// omission.
    /// </summary>
    private int _goodsCount;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"goodsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int goodsCount {
      get { return _goodsCount; }
      set { _goodsCount = value; }
    }

    private int _uniqueId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"uniqueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int uniqueId {
      get { return _uniqueId; }
      set { _uniqueId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
