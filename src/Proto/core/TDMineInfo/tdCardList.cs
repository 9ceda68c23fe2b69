/*
 * Declares tdCardList as an empty protobuf message with no fields of its own; whatever fields it
 * receives live only in its extension object and are written back out.
 */
namespace core.TDMineInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"tdCardList")]
  public partial class tdCardList : global::ProtoBuf.IExtensible
  {
    public tdCardList() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
