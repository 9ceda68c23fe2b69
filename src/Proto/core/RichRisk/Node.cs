/*
 * Describes one entry of Map.nodes: integers x and y, an optional nested Avatar, a string eventId,
 * a repeated Goods list and a RichRiskNodeType. protobuf-net writes scalars as varints and writes
 * the avatar and each Goods as length-delimited sub-messages. It skips any field equal to its
 * default.
 */
namespace core.RichRisk
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Node")]
  public partial class Node : global::ProtoBuf.IExtensible
  {
    public Node() {}
    
    private int _x;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int x
    {
      get { return _x; }
      set { _x = value; }
    }
    private int _y;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int y
    {
      get { return _y; }
      set { _y = value; }
    }
    /// <summary>
    /// Null by default and not written when null. A non-null Avatar is written even when its own
    /// fields are all default, so the receiver sees an empty avatar instead of null.
    /// </summary>
    private global::core.RichRisk.Avatar _avatar = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.RichRisk.Avatar avatar
    {
      get { return _avatar; }
      set { _avatar = value; }
    }
    private string _eventId = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"eventId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string eventId
    {
      get { return _eventId; }
      set { _eventId = value; }
    }
    /// <summary>
    /// Readonly and never null. Deserialization adds entries to it, so merging a second payload
    /// into the same Node appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.RichRisk.Goods> _goods = new global::System.Collections.Generic.List<global::core.RichRisk.Goods>();
    [global::ProtoBuf.ProtoMember(5, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.RichRisk.Goods> goods
    {
      get { return _goods; }
    }
  
    /// <summary>
    /// Starts at NodeType_None, which is also the DefaultValue, so a node of that type writes no
    /// tag 6.
    /// </summary>
    private global::core.ProtoEnum.RichRiskNodeType _type = global::core.ProtoEnum.RichRiskNodeType.NodeType_None;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.RichRiskNodeType.NodeType_None)]
    public global::core.ProtoEnum.RichRiskNodeType type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
