/*
 * Holds two optional int32 values for protobuf-net: itemID under tag 1 and amount under tag 2.
 * Each starts at 0, and since the declared default is also 0, a zero is not written, so an absent
 * field and an explicit 0 read back the same.
 */
namespace ixvetec.C_SelectElemLevelRewardEx {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _itemID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemID {
      get { return _itemID; }
      set { _itemID = value; }
    }

    private int _amount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int amount {
      get { return _amount; }
      set { _amount = value; }
    }

    /// <summary>
    /// Stores fields with tags other than 1 and 2 so they survive a read followed by a write; the
    /// ref lets GetExtensionObject create and keep the store on first need.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
