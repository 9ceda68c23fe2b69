/*
 * Protobuf-net message with an integer field (tag 1) and a result code (tag 2), both optional.
 * Writing skips each value equal to its default, so an item of 0 with result GENERAL_SUCCESS
 * serializes to an empty payload, and reading that back yields the same two values.
 */
namespace ixvetec.S_FetchAccumRechargeCardAward
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Plain varint encoding: 0 is omitted, and 1 to 127 fit in one byte.
    /// </summary>
    private int _item;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int item
    {
      get { return _item; }
      set { _item = value; }
    }
    private global::core.ProtoEnum.GeneralErrorResult _ret = global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
