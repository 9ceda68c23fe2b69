/*
 * Wraps one optional nested core.Balance.opponent message in field 1.
 */
namespace ixvetec.S_Balance_OwnInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Starts null, which matches DefaultValue(null), so a null own is left off the wire. A payload
    /// without field 1 decodes to null, and readers must check for it.
    /// </summary>
    private global::core.Balance.opponent _own = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"own", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.Balance.opponent own
    {
      get { return _own; }
      set { _own = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
