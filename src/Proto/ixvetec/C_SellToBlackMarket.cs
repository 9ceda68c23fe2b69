/*
 * Holds itemType (tag 1), realId (tag 2) and count (tag 3) as optional varint integers; each one
 * defaults to 0 and is omitted when it is 0.
 */
namespace ixvetec.C_SellToBlackMarket {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _itemType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemType {
      get { return _itemType; }
      set { _itemType = value; }
    }

    private long _realId;
    /// <summary>
    /// realId is 64-bit, unlike its neighbours, so a value past int32 range such as 3000000000
    /// survives encoding; copying it into an int would lose it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"realId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long realId {
      get { return _realId; }
      set { _realId = value; }
    }

    private int _count;
    /// <summary>
    /// count is int32 like itemType; a count of 0 puts no tag 3 on the wire, and a reader then sees
    /// 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count {
      get { return _count; }
      set { _count = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
