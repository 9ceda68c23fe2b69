/*
 * Holds four repeated message fields, numbered 1 to 4, each a list of core.Balance.rank entries.
 * The lists are readonly and getter-only, so protobuf-net adds to the existing list, and merging a
 * second payload into the same instance appends entries instead of replacing them.
 */
namespace ixvetec.S_Balance_HotHeroRank
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Each rank is written as a length-prefixed nested message under field 1, and list order is
    /// the order on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.Balance.rank> _atk = new global::System.Collections.Generic.List<global::core.Balance.rank>();
    [global::ProtoBuf.ProtoMember(1, Name=@"atk", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.Balance.rank> atk
    {
      get { return _atk; }
    }
  
    private readonly global::System.Collections.Generic.List<global::core.Balance.rank> _ban = new global::System.Collections.Generic.List<global::core.Balance.rank>();
    [global::ProtoBuf.ProtoMember(2, Name=@"ban", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.Balance.rank> ban
    {
      get { return _ban; }
    }
  
    private readonly global::System.Collections.Generic.List<global::core.Balance.rank> _def = new global::System.Collections.Generic.List<global::core.Balance.rank>();
    [global::ProtoBuf.ProtoMember(3, Name=@"def", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.Balance.rank> def
    {
      get { return _def; }
    }
  
    private readonly global::System.Collections.Generic.List<global::core.Balance.rank> _sup = new global::System.Collections.Generic.List<global::core.Balance.rank>();
    [global::ProtoBuf.ProtoMember(4, Name=@"sup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.Balance.rank> sup
    {
      get { return _sup; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Gives protobuf-net a lazily created store for field numbers this class does not declare, so
    /// those fields survive a decode and re-encode. With createIfMissing false it returns the
    /// current field, which may still be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
