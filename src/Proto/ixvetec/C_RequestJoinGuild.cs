/*
 * Carries one 64-bit guildID as field 1 of a protobuf-net message named data. It is encoded as a
 * varint and left out when it equals zero, its declared default.
 */
namespace ixvetec.C_RequestJoinGuild {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private long _guildID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long guildID {
      get { return _guildID; }
      set { _guildID = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
