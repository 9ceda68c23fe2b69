/*
 * Protobuf-net message of four optional scalars: digNum, isOpen and totalNum as varint ints at
 * fields 1, 2 and 4, and a result code at field 3. Any member equal to its default is omitted when
 * written.
 */
namespace ixvetec.S_MineCave_QuerySecretCaveMiniInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _digNum;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"digNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int digNum
    {
      get { return _digNum; }
      set { _digNum = value; }
    }
    /// <summary>
    /// isOpen is an int rather than a bool, so the type allows values other than 0 and 1. A 0 is
    /// not written, and 1 goes out as 0x10 0x01.
    /// </summary>
    private int _isOpen;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int isOpen
    {
      get { return _isOpen; }
      set { _isOpen = value; }
    }
    /// <summary>
    /// An absent field 3 reads as GENERAL_SUCCESS, so a success reply costs no bytes.
    /// </summary>
    private global::core.ProtoEnum.GeneralErrorResult _result = global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)]
    public global::core.ProtoEnum.GeneralErrorResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// totalNum is tagged 0x20 on the wire; for example, 12 encodes as 0x20 0x0C.
    /// </summary>
    private int _totalNum;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int totalNum
    {
      get { return _totalNum; }
      set { _totalNum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
