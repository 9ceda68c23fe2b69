/*
 * Protobuf-net message with a single getter-only repeated field, tag 1, of nested queue entries.
 * Decoding appends entries in the order they appear on the wire, so the list order is the sender's
 * order, and merging into an existing object extends the list rather than replacing it.
 */
namespace ixvetec.S_GuildWar_FightQueueUpdate
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private readonly global::System.Collections.Generic.List<global::core.GuildWarFightQueueItem.data> _waiteQueue = new global::System.Collections.Generic.List<global::core.GuildWarFightQueueItem.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"waiteQueue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.GuildWarFightQueueItem.data> waiteQueue
    {
      get { return _waiteQueue; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
