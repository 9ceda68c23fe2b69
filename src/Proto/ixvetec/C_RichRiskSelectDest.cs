/*
 * Carries a coordinate pair, x and y, as integer fields 1 and 2 of a protobuf-net message named
 * data.
 */
namespace ixvetec.C_RichRiskSelectDest {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _x;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int x {
      get { return _x; }
      set { _x = value; }
    }

    /// <summary>
    /// For x 3 and y 0, only field 1 is written, as the bytes 0x08 0x03, because y equals its
    /// default. The reader still gets y as 0; a nonzero y would add tag byte 0x10.
    /// </summary>
    private int _y;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int y {
      get { return _y; }
      set { _y = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
