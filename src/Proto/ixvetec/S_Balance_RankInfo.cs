/*
 * Carries two separate lists of core.Balance.opponent messages: ownServer in field 1 and rank in
 * field 2. Both lists are allocated at construction and filled in place by protobuf-net, so
 * neither is ever null, and an empty list means no entries of that kind were received.
 */
namespace ixvetec.S_Balance_RankInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private readonly global::System.Collections.Generic.List<global::core.Balance.opponent> _ownServer = new global::System.Collections.Generic.List<global::core.Balance.opponent>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ownServer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.Balance.opponent> ownServer
    {
      get { return _ownServer; }
    }
  
    /// <summary>
    /// Decoding into an instance that already holds entries appends to this list, so use a fresh
    /// instance for each message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.Balance.opponent> _rank = new global::System.Collections.Generic.List<global::core.Balance.opponent>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.Balance.opponent> rank
    {
      get { return _rank; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
