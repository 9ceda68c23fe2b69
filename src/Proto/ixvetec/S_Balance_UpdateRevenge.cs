/*
 * Pairs an optional core.Balance.opponent message in field 1 with an integer oppType in field 2.
 * Each field is written only when it differs from its declared default.
 */
namespace ixvetec.S_Balance_UpdateRevenge
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private global::core.Balance.opponent _info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.Balance.opponent info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// Encoded as a plain varint. The default of 0 is not sent, so a reader cannot tell an explicit
    /// 0 from an absent value.
    /// </summary>
    private int _oppType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"oppType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int oppType
    {
      get { return _oppType; }
      set { _oppType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
