/*
 * Carries a repeated long list, cids, as a protobuf-net message. The list is created once and
 * never replaced.
 */
namespace ixvetec.C_GiveFriendshipTo {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<long> _cids = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// Each cid becomes its own tag-1 varint. Reading appends to the list, so merging into a used
    /// instance keeps the earlier entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"cids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> cids {
      get { return _cids; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
