/*
 * Declares an empty protobuf message named info with no members of its own; any fields it receives
 * are held only in its extension object and written back out.
 */
namespace core.SearchLevelInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"info")]
  public partial class info : global::ProtoBuf.IExtensible
  {
    public info() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
