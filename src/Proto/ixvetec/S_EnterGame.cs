/*
 * Carries a LoginResult code in field 1 as a varint.
 */
namespace ixvetec.S_EnterGame
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Starts at SUCCESS, and that value is not written, so an empty payload decodes as SUCCESS. A
    /// non-success result reaches the reader only if it was sent.
    /// </summary>
    private core.ProtoEnum.LoginResult _result = core.ProtoEnum.LoginResult.SUCCESS;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(core.ProtoEnum.LoginResult.SUCCESS)]
    public core.ProtoEnum.LoginResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
