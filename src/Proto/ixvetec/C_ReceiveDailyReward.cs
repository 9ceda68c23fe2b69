/*
 * Sends a list of integer ids, idList, as repeated field 1 of a protobuf-net message named data.
 */
namespace ixvetec.C_ReceiveDailyReward {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The list is created once and has no setter, so callers fill it in place and deserialization
    /// appends to it. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _idList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"idList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> idList {
      get { return _idList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
