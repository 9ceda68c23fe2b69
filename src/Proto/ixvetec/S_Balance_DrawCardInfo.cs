/*
 * Holds one repeated list of core.Balance.item under tag 1. Each element is a length-prefixed
 * submessage, and the get-only list is filled in place, keeping wire order.
 */
namespace ixvetec.S_Balance_DrawCardInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private readonly global::System.Collections.Generic.List<global::core.Balance.item> _items = new global::System.Collections.Generic.List<global::core.Balance.item>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.Balance.item> items
    {
      get { return _items; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
