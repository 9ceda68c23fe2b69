/*
 * Carries two optional ints, gid and count, as a protobuf-net message under tags 1 and 2.
 */
namespace ixvetec.C_GroupBuyingPurchase {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _gid;
    /// <summary>
    /// A gid of 0 is left out of the output, just as a count of 0 is.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gid {
      get { return _gid; }
      set { _gid = value; }
    }

    private int _count;
    /// <summary>
    /// A count of 0 is omitted, and a negative count sign-extends to a ten-byte varint. This class
    /// sets no bounds on count.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
