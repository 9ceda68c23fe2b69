/*
 * Declares a protobuf-net message with an optional 64-bit sid at field 1, a repeated list of ints,
 * locks, at field 2, and an optional int, costType, at field 3.
 */
namespace ixvetec.C_EnchantEquip {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private long _sid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long sid {
      get { return _sid; }
      set { _sid = value; }
    }
    /// <summary>
    /// The list is created once and exposed without a setter, so deserializing appends to it;
    /// because it is not packed, each element gets its own field-2 tag, so [3,5] is written as two
    /// key-value pairs, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _locks = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name = @"locks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> locks {
      get { return _locks; }
    }

    /// <summary>
    /// 0 is the declared default and is left off the wire, as with sid.
    /// </summary>
    private int _costType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"costType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int costType {
      get { return _costType; }
      set { _costType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
