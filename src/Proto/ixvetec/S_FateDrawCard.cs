/*
 * Protobuf-net message holding one nested item, three integers and a result code under tags 1 to
 * 5. Every field is optional: values equal to their declared defaults (null, 0, GENERAL_SUCCESS)
 * are skipped when writing, and when a field is absent on reading the initializer value stays in
 * place.
 */
namespace ixvetec.S_FateDrawCard
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Null by default, so readers must check for null before use; a message with no tag 1 leaves
    /// it null.
    /// </summary>
    private global::core.UniformItem.data _award = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.UniformItem.data award
    {
      get { return _award; }
      set { _award = value; }
    }
    /// <summary>
    /// TwosComplement writes a plain varint: 5 takes one byte, while a negative value such as -1
    /// takes ten bytes.
    /// </summary>
    private int _awardIndex;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"awardIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int awardIndex
    {
      get { return _awardIndex; }
      set { _awardIndex = value; }
    }
    private int _drawNum;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"drawNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int drawNum
    {
      get { return _drawNum; }
      set { _drawNum = value; }
    }
    private int _luckCardId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"luckCardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int luckCardId
    {
      get { return _luckCardId; }
      set { _luckCardId = value; }
    }
    /// <summary>
    /// A payload without tag 5 leaves this at GENERAL_SUCCESS, so an explicit success and an absent
    /// field look the same.
    /// </summary>
    private global::core.ProtoEnum.GeneralErrorResult _ret = global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
