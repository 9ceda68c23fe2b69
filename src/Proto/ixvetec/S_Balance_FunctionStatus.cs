/*
 * Holds five optional int32 fields, closeTime, functionStatus, model, notifyType and openTime,
 * under tags 1 to 5 in declaration order. Each starts at 0, has 0 as its default and is omitted
 * when it is 0, so a receiver cannot tell an explicit 0 from an absent field.
 */
namespace ixvetec.S_Balance_FunctionStatus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _closeTime;
    /// <summary>
    /// Stored as int32, so any value must fit in -2147483648 to 2147483647, and a negative one
    /// costs ten bytes as a TwosComplement varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"closeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int closeTime
    {
      get { return _closeTime; }
      set { _closeTime = value; }
    }
    private int _functionStatus;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"functionStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int functionStatus
    {
      get { return _functionStatus; }
      set { _functionStatus = value; }
    }
    private int _model;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int model
    {
      get { return _model; }
      set { _model = value; }
    }
    private int _notifyType;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"notifyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int notifyType
    {
      get { return _notifyType; }
      set { _notifyType = value; }
    }
    private int _openTime;
    /// <summary>
    /// openTime uses tag 5, the last one here, though nothing in the encoding depends on tag order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"openTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int openTime
    {
      get { return _openTime; }
      set { _openTime = value; }
    }
    /// <summary>
    /// Keeps tags outside 1 to 5 seen while reading, so a later write can carry them on.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
