/*
 * Declares a protobuf message named data that lists award items alongside refreshNum,
 * remainDrawNum and a ret result enum. Because ret is skipped when it equals GENERAL_SUCCESS, a
 * message with no field 4 reads as that value.
 */
namespace ixvetec.S_RequestFateAwardList
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// This is a repeated field 1, with one length-delimited entry per UniformItem. Being readonly,
    /// the list is appended to on deserialization, so reuse an instance only after clearing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.UniformItem.data> _awards = new global::System.Collections.Generic.List<global::core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.UniformItem.data> awards
    {
      get { return _awards; }
    }
  
    private int _refreshNum;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refreshNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int refreshNum
    {
      get { return _refreshNum; }
      set { _refreshNum = value; }
    }
    /// <summary>
    /// A remainDrawNum of 0 is not written. The receiver therefore sees 0 both when the value was 0
    /// and when it was never assigned.
    /// </summary>
    private int _remainDrawNum;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remainDrawNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int remainDrawNum
    {
      get { return _remainDrawNum; }
      set { _remainDrawNum = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue must stay the same enum member. Otherwise an untouched
    /// message would decode as a different result from the one held by the sender.
    /// </summary>
    private global::core.ProtoEnum.GeneralErrorResult _ret = global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)]
    public global::core.ProtoEnum.GeneralErrorResult ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
