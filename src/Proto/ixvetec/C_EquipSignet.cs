/*
 * Holds an int, signetRefid, and a long, cardSid, as a protobuf-net message of optional fields. A
 * field equal to zero is left out of the output and reads back as zero.
 */
namespace ixvetec.C_EquipSignet {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _signetRefid;
    /// <summary>
    /// DefaultValue zero with IsRequired false means a value of 0 is never written, so a reader
    /// cannot tell 0 from absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"signetRefid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int signetRefid {
      get { return _signetRefid; }
      set { _signetRefid = value; }
    }

    private long _cardSid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
