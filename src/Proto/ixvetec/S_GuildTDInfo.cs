/*
 * Protobuf-net message carrying one optional nested message (tag 1) and a result code (tag 2). The
 * nested field stays null unless tag 1 is present, and the result stays GENERAL_SUCCESS unless tag
 * 2 is present.
 */
namespace ixvetec.S_GuildTDInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// The two fields are set independently, so a result other than GENERAL_SUCCESS can arrive
    /// alongside a null info, and a successful result alongside one that was never sent.
    /// </summary>
    private global::core.GuildTDInfo.data _info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.GuildTDInfo.data info
    {
      get { return _info; }
      set { _info = value; }
    }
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
