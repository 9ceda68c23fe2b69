/*
 * Holds gemSids, a repeated int64 list under tag 1, plus signetRefid (int32, tag 2) and cardSid
 * (int64, tag 3). The scalars default to 0 and are skipped at 0, and the list is get-only and
 * filled in place.
 */
namespace ixvetec.C_SettingGemToSignet {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Deserializing appends to this list rather than replacing it, and each id is written unpacked
    /// under its own tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _gemSids = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(1, Name=@"gemSids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> gemSids {
      get { return _gemSids; }
    }

    private int _signetRefid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"signetRefid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int signetRefid {
      get { return _signetRefid; }
      set { _signetRefid = value; }
    }

    private long _cardSid;
    /// <summary>
    /// cardSid is int64, so ids above int32 range such as 5000000000 encode without loss.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cardSid {
      get { return _cardSid; }
      set { _cardSid = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
