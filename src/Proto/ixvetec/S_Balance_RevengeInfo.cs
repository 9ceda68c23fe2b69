/*
 * Decodes a list of core.Balance.opponent messages under field 1 into a readonly list.
 */
namespace ixvetec.S_Balance_RevengeInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Callers cannot swap out this getter-only list, and an absent field 1 leaves it empty rather
    /// than null, so iterating it needs no null check.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.Balance.opponent> _infos = new global::System.Collections.Generic.List<global::core.Balance.opponent>();
    [global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.Balance.opponent> infos
    {
      get { return _infos; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
