/*
 * Holds an int amount in field 1, a list of strings inviteFriends in field 2 and a
 * GeneralErrorResult result in field 3. protobuf-net fills the list in place, while the scalars
 * fall back to their defaults when missing.
 */
namespace ixvetec.S_FacebookInviteFriend
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _amount;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int amount
    {
      get { return _amount; }
      set { _amount = value; }
    }
    /// <summary>
    /// Each string is written in list order under its own field 2 key as length-prefixed UTF-8. An
    /// absent field leaves the list empty, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _inviteFriends = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"inviteFriends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> inviteFriends
    {
      get { return _inviteFriends; }
    }
  
    /// <summary>
    /// Defaults to GENERAL_SUCCESS, which is not written, so a missing field 3 decodes as success.
    /// </summary>
    private global::core.ProtoEnum.GeneralErrorResult _result = global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)]
    public global::core.ProtoEnum.GeneralErrorResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
