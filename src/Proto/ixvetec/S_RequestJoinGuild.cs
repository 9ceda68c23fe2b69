/*
 * Declares a protobuf message named data that carries a long guildID and a GuildJoinResult.
 */
namespace ixvetec.S_RequestJoinGuild
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// A long varint under field 1. A guildID of 0 is omitted and decodes as 0.
    /// </summary>
    private long _guildID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long guildID
    {
      get { return _guildID; }
      set { _guildID = value; }
    }
    /// <summary>
    /// Defaults to GuildJoin_Success. When result is absent from the input, it reads as that member
    /// rather than as any failure value.
    /// </summary>
    private global::core.ProtoEnum.GuildJoinResult _result = global::core.ProtoEnum.GuildJoinResult.GuildJoin_Success;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.GuildJoinResult.GuildJoin_Success)]
    public global::core.ProtoEnum.GuildJoinResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
