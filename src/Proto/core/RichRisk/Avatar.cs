/*
 * Wraps a single bool under tag 1. True is written as varint 1, while false matches
 * DefaultValue(false) and is left out, which makes an Avatar with isAlive false an empty message.
 */
namespace core.RichRisk
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Avatar")]
  public partial class Avatar : global::ProtoBuf.IExtensible
  {
    public Avatar() {}
    
    private bool _isAlive;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isAlive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isAlive
    {
      get { return _isAlive; }
      set { _isAlive = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
