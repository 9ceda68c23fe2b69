/*
 * Wraps one long, mailId, as a protobuf-net message, with unknown fields kept for round-tripping.
 */
namespace ixvetec.C_FacebookMailRecvEnergy {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private long _mailId;
    /// <summary>
    /// TwosComplement writes the long as a plain varint. A mailId of 0 is skipped because it equals
    /// the DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long mailId {
      get { return _mailId; }
      set { _mailId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
