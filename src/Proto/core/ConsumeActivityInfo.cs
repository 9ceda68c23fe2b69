/*
 * Declares core.ConsumeActivityInfo.data, a protobuf-net message with three optional signed 32-bit
 * integers on tags 1 to 3, each defaulting to 0.
 */
namespace core.ConsumeActivityInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// On tag 1, a value of 0 is skipped on write and reads back as 0 when missing, so 0 also means
    /// "not sent".
    /// </summary>
    private int _achieved;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"achieved", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int achieved
    {
      get { return _achieved; }
      set { _achieved = value; }
    }
    private int _consumeLimit;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consumeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int consumeLimit
    {
      get { return _consumeLimit; }
      set { _consumeLimit = value; }
    }
    /// <summary>
    /// The id sits on tag 3 here, after the other two fields; a sender must use tag 3 for its value
    /// to land in this property.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
