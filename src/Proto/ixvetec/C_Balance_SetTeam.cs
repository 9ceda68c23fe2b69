/*
 * Assigns a team with a 64-bit cid at tag 1 and a repeated int team list at tag 2, and cid is
 * skipped when it is 0. The team list is readonly and never null, is written as one tagged varint
 * per entry, and is appended to on read, so an instance reused for deserialization should be
 * cleared first.
 */
namespace ixvetec.C_Balance_SetTeam {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private long _cid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cid {
      get { return _cid; }
      set { _cid = value; }
    }

    private readonly global::System.Collections.Generic.List<int> _team = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> team {
      get { return _team; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
