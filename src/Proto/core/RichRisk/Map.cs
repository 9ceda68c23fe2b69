/*
 * Holds a repeated list of Node messages under tag 1, each written as a length-delimited
 * sub-message in list order.
 */
namespace core.RichRisk
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Map")]
  public partial class Map : global::ProtoBuf.IExtensible
  {
    public Map() {}
    
    /// <summary>
    /// The list is readonly and has no setter. protobuf-net fills it by adding to the existing
    /// instance, so reading into a reused Map appends to its nodes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.RichRisk.Node> _nodes = new global::System.Collections.Generic.List<global::core.RichRisk.Node>();
    [global::ProtoBuf.ProtoMember(1, Name=@"nodes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.RichRisk.Node> nodes
    {
      get { return _nodes; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
