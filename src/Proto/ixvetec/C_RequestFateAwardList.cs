/*
 * Carries a 64-bit cardSid and two flags, isRefresh and isReStart, as fields 1 to 3 of a
 * protobuf-net message named data.
 */
namespace ixvetec.C_RequestFateAwardList {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private long _cardSid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cardSid {
      get { return _cardSid; }
      set { _cardSid = value; }
    }

    /// <summary>
    /// Each bool is a varint 0 or 1 on the wire, and a false value matches its DefaultValue and is
    /// skipped. A message with both flags false therefore holds only cardSid, and only if cardSid
    /// is nonzero.
    /// </summary>
    private bool _isRefresh;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isRefresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isRefresh {
      get { return _isRefresh; }
      set { _isRefresh = value; }
    }

    /// <summary>
    /// isReStart and isRefresh are separate fields, so both can be true in one message; nothing
    /// here makes them exclusive.
    /// </summary>
    private bool _isReStart;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isReStart", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isReStart {
      get { return _isReStart; }
      set { _isReStart = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
