/*
 * Sends just the curCardList and nextFreeList int lists, at tags 1 and 2, as a protobuf-net
 * contract.
 */
namespace ixvetec.S_LadderArena_UpdateFreeCard {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Both lists are created with the object and are get-only, so they are never null; an empty
    /// list writes nothing and decodes as empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _curCardList = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _nextFreeList = new global::System.Collections.Generic.List<int>();
    public data() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Unpacked varint lists: each tag 1 element keys as 0x08, and each tag 2 element as 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"curCardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> curCardList {
      get { return _curCardList; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"nextFreeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> nextFreeList {
      get { return _nextFreeList; }
    }
  }
  
}
