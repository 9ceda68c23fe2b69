/*
 * Sends a sparId and a count, both 32-bit integers, as fields 1 and 2 of a protobuf-net message
 * named data.
 */
namespace ixvetec.C_RecycleSpar {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _sparId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sparId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sparId {
      get { return _sparId; }
      set { _sparId = value; }
    }

    /// <summary>
    /// A count of zero equals the DefaultValue and is not written, so the receiver sees the field
    /// as absent and falls back to its own zero.
    /// </summary>
    private int _count;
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
