/*
 * Protobuf-net message carrying a repeated list of SacrificeInfo data messages as field 1.
 */
namespace ixvetec.S_MultiSacrifice
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// This getter-only list is filled in place during reading. Each entry is a separate
    /// length-prefixed record tagged 0x0A, and the order on the wire follows the list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.SacrificeInfo.data> _sacrificeInfoList = new global::System.Collections.Generic.List<global::core.SacrificeInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"sacrificeInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.SacrificeInfo.data> sacrificeInfoList
    {
      get { return _sacrificeInfoList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
