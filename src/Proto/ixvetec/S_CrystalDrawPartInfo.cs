/*
 * Combines a list of core.CrystalDrawAwarded.data messages in field 1, a lastPrizeWinner string in
 * field 2 and an int pond in field 3. The list is allocated once and filled in place by
 * protobuf-net, while the two scalars fall back to their declared defaults when absent.
 */
namespace ixvetec.S_CrystalDrawPartInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private readonly global::System.Collections.Generic.List<global::core.CrystalDrawAwarded.data> _awardedList = new global::System.Collections.Generic.List<global::core.CrystalDrawAwarded.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"awardedList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.CrystalDrawAwarded.data> awardedList
    {
      get { return _awardedList; }
    }
  
    /// <summary>
    /// Written as a length-prefixed UTF-8 string. A value equal to the DefaultValue is not sent.
    /// </summary>
    private string _lastPrizeWinner = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastPrizeWinner", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string lastPrizeWinner
    {
      get { return _lastPrizeWinner; }
      set { _lastPrizeWinner = value; }
    }
    /// <summary>
    /// Varint-encoded: a pond of 0 is omitted, and a negative value takes ten bytes.
    /// </summary>
    private int _pond;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int pond
    {
      get { return _pond; }
      set { _pond = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
