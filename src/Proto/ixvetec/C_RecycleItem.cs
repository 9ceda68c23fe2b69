/*
 * Carries two independent lists of 64-bit ids, cardSIdList and equipSIdList, as repeated fields 1
 * and 2 of a protobuf-net message named data. Either list may be empty.
 */
namespace ixvetec.C_RecycleItem {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Without IsPacked, each element goes out as its own tag and varint pair, so a list of three
    /// ids writes field 1 three times.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _cardSIdList = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(1, Name=@"cardSIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> cardSIdList {
      get { return _cardSIdList; }
    }

    private readonly global::System.Collections.Generic.List<long> _equipSIdList = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(2, Name=@"equipSIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> equipSIdList {
      get { return _equipSIdList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
