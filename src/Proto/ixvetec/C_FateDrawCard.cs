/*
 * Wraps one int, clickPos, as a protobuf-net message whose only declared field is tag 1.
 */
namespace ixvetec.C_FateDrawCard {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _clickPos;
    /// <summary>
    /// A clickPos of 0 equals the DefaultValue and is left out of the output, so 0 and absent read
    /// back alike.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clickPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clickPos {
      get { return _clickPos; }
      set { _clickPos = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
