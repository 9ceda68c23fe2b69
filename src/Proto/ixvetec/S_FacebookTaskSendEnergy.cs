/*
 * Protobuf-net message pairing a repeated string field (tag 1) with a result code (tag 2). The
 * result starts as GENERAL_SUCCESS, so a payload that omits tag 2 reads back as success.
 */
namespace ixvetec.S_FacebookTaskSendEnergy
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private readonly global::System.Collections.Generic.List<string> _friends = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> friends
    {
      get { return _friends; }
    }
  
    /// <summary>
    /// The DefaultValue matches the initializer, so a GENERAL_SUCCESS result is not written at all
    /// and only other codes reach the wire.
    /// </summary>
    private global::core.ProtoEnum.GeneralErrorResult _result = global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
