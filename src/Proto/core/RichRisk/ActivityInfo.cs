/*
 * Carries one optional 32-bit integer under tag 1. protobuf-net writes it as a varint and omits it
 * at zero, so a zero rankShow and an absent one read back the same.
 */
namespace core.RichRisk
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityInfo")]
  public partial class ActivityInfo : global::ProtoBuf.IExtensible
  {
    public ActivityInfo() {}
    
    private int _rankShow;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rankShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int rankShow
    {
      get { return _rankShow; }
      set { _rankShow = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
