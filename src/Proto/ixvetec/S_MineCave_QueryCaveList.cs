/*
 * Protobuf-net message wrapping a repeated list of Cave messages under field 1.
 */
namespace ixvetec.S_MineCave_QueryCaveList
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Entries keep their order on the wire, and every Cave is a length-delimited record with tag
    /// 0x0A. A reply with none leaves this list empty rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.Mine.Cave> _caves = new global::System.Collections.Generic.List<global::core.Mine.Cave>();
    [global::ProtoBuf.ProtoMember(1, Name=@"caves", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.Mine.Cave> caves
    {
      get { return _caves; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
