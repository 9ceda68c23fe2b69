/*
 * Declares core.CLActivityInfo.data, a protobuf-net message of three optional signed 32-bit
 * integers on tags 1 to 3, each defaulting to 0 and omitted from the output when 0.
 */
namespace core.CLActivityInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// A value of 0 is never sent, so a reader cannot tell a zero lotteryRemain from a sender that
    /// left the field out.
    /// </summary>
    private int _lotteryRemain;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lotteryRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int lotteryRemain
    {
      get { return _lotteryRemain; }
      set { _lotteryRemain = value; }
    }
    private int _lotteryUsed;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lotteryUsed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int lotteryUsed
    {
      get { return _lotteryUsed; }
      set { _lotteryUsed = value; }
    }
    /// <summary>
    /// As a plain varint, a negative needConsume costs ten bytes on the wire, while a value from 0
    /// to 127 takes one.
    /// </summary>
    private int _needConsume;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"needConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int needConsume
    {
      get { return _needConsume; }
      set { _needConsume = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
