/*
 * Declares a protobuf message named data that holds isCardPickedUp, isVipRewardPickedUp, a
 * GeneralErrorResult res and signInCount. Because res is skipped when it equals GENERAL_SUCCESS, a
 * message with no field 3 reads as that member.
 */
namespace ixvetec.S_SignIn
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Declared as an int, not a bool, so any integer can travel here. A value of 0 is omitted and
    /// decodes as 0.
    /// </summary>
    private int _isCardPickedUp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isCardPickedUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int isCardPickedUp
    {
      get { return _isCardPickedUp; }
      set { _isCardPickedUp = value; }
    }
    /// <summary>
    /// This follows the same int encoding and zero-omission as isCardPickedUp, under field 2.
    /// </summary>
    private int _isVipRewardPickedUp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isVipRewardPickedUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int isVipRewardPickedUp
    {
      get { return _isVipRewardPickedUp; }
      set { _isVipRewardPickedUp = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue must name the same member. Otherwise a message sent with
    /// the default would be decoded as another result.
    /// </summary>
    private global::core.ProtoEnum.GeneralErrorResult _res = global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)]
    public global::core.ProtoEnum.GeneralErrorResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// A plain varint under field 4. For example, a count of 7 is written as tag byte 0x20 followed
    /// by 0x07.
    /// </summary>
    private int _signInCount;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"signInCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int signInCount
    {
      get { return _signInCount; }
      set { _signInCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
