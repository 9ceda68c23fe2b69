/*
 * Declares a protobuf-net message with one optional boolean, isTen, at field 1, plus a store that
 * keeps unknown fields met while reading.
 */
namespace ixvetec.C_CrystalDraw {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// False is the declared default, so false is never written and an absent field reads as false.
    /// </summary>
    private bool _isTen;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"isTen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isTen {
      get { return _isTen; }
      set { _isTen = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
