/*
 * Holds an optional nested core.CardBreakInfo.data in field 1, an int order in field 2 and a
 * GeneralErrorResult code in field 3.
 */
namespace ixvetec.S_CardBreak
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Null until set, and a null value is skipped on encode, so check for null before reading it
    /// from a decoded message.
    /// </summary>
    private global::core.CardBreakInfo.data _cardBreakInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardBreakInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.CardBreakInfo.data cardBreakInfo
    {
      get { return _cardBreakInfo; }
      set { _cardBreakInfo = value; }
    }
    private int _order;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int order
    {
      get { return _order; }
      set { _order = value; }
    }
    /// <summary>
    /// Defaults to GENERAL_SUCCESS, and that value is not transmitted. A message missing field 3
    /// therefore reads as success, and an explicit GENERAL_SUCCESS costs no bytes.
    /// </summary>
    private global::core.ProtoEnum.GeneralErrorResult _res = global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)]
    public global::core.ProtoEnum.GeneralErrorResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
