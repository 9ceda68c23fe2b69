/*
 * Declares a protobuf-net contract with no fields in this part, so any field read from the wire is
 * kept only in the extension store.
 */
namespace core.CrystalGoodsInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"rebateInfo")]
  public partial class rebateInfo : global::ProtoBuf.IExtensible
  {
    public rebateInfo() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
