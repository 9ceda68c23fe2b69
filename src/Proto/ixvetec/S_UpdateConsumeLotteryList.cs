/*
 * A protobuf-net message with a single repeated field, tag 1, of lottery entries held in a
 * read-only list.
 */
namespace ixvetec.S_UpdateConsumeLotteryList
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Decoding appends entries in the order read. An empty list after decoding means tag 1 never
    /// appeared.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.RLActivityLottery.data> _lotterys = new global::System.Collections.Generic.List<global::core.RLActivityLottery.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"lotterys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.RLActivityLottery.data> lotterys
    {
      get { return _lotterys; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
