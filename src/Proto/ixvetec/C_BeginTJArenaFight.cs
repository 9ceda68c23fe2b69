/*
 * Holds a single 64-bit defenderCid at tag 1 as a plain varint. A 0 is dropped as the default, so
 * an unset message and one naming cid 0 both serialize to an empty payload.
 */
namespace ixvetec.C_BeginTJArenaFight {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private long _defenderCid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"defenderCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long defenderCid {
      get { return _defenderCid; }
      set { _defenderCid = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
