/*
 * Protobuf-net message carrying one optional int, icon, at field 1.
 */
namespace ixvetec.S_PlayerIconChange
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// An icon of 0 equals the default and is not sent, so it cannot be told apart from a missing
    /// field. A value of 5 is sent as 0x08 0x05.
    /// </summary>
    private int _icon;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
