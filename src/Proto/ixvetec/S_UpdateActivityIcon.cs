/*
 * A protobuf-net message pairing an int activity value at tag 1 with an IconShowType at tag 2,
 * which starts at SILENT.
 */
namespace ixvetec.S_UpdateActivityIcon
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _activity;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int activity
    {
      get { return _activity; }
      set { _activity = value; }
    }
    /// <summary>
    /// The initializer matches the DefaultValue attribute, so SILENT is skipped when writing and a
    /// message without tag 2 decodes as SILENT. Change both together.
    /// </summary>
    private global::core.ProtoEnum.IconShowType _ist = global::core.ProtoEnum.IconShowType.SILENT;
    /// <summary>
    /// The enum goes over the wire as its underlying number, so renumbering IconShowType members
    /// changes what old data decodes to.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.IconShowType.SILENT)]
    public global::core.ProtoEnum.IconShowType ist
    {
      get { return _ist; }
      set { _ist = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
