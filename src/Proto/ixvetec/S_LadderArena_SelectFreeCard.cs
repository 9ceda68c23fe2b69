/*
 * Replies to a free card selection as a protobuf-net contract: a status, a freeId integer and the
 * curCardList and nextFreeList int lists, with unknown tags kept in extensionObject.
 */
namespace ixvetec.S_LadderArena_SelectFreeCard {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.GeneralErrorResult _ret;
    private int _freeId;
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<int> _curCardList = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _nextFreeList = new global::System.Collections.Generic.List<int>();
    public data() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult ret {
      get { return _ret; }
      set { _ret = value; }
    }
    /// <summary>
    /// freeId is omitted when 0 and decodes to 0 when absent, so 0 cannot carry a distinct meaning
    /// on the wire.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"freeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int freeId {
      get { return _freeId; }
      set { _freeId = value; }
    }
    /// <summary>
    /// Tags 3 and 4 here differ from tags 4 and 5 of the same-named lists in
    /// S_LadderArena_QueryInfo; each list is unpacked, with one key and varint per element, and
    /// stays empty, never null, when nothing is sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"curCardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> curCardList {
      get { return _curCardList; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"nextFreeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> nextFreeList {
      get { return _nextFreeList; }
    }
  }
  
}
