/*
 * Holds the result of creating a guild: an optional 64-bit guild id and a required result enum.
 * protobuf-net writes reason on every serialization and writes guildID only when it is non-zero.
 * Unknown fields are preserved in the extension object.
 */
using System;
using ProtoBuf;
using core.ProtoEnum;
namespace ixvetec.S_CreateGuild
{
  [Serializable, ProtoContract(Name=@"data")]
  public class data : IExtensible
  {
    private long _guildID;
    private core.ProtoEnum.GuildCreateResult _reason;
    private IExtension extensionObject;
    public data() {}
    
    /// <summary>
    /// With DefaultValue(0L), a guildID of 0 is left out, so a reply with only reason reads back
    /// with guildID 0. A non-zero id takes up to ten varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long guildID
    {
      get { return _guildID; }
      set { _guildID = value; }
    }
    /// <summary>
    /// reason is always written, even as the enum's zero member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GuildCreateResult reason
    {
      get { return _reason; }
      set { _reason = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
