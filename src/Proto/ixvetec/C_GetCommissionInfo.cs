/*
 * Carries a repeated int list, commissionIDs, as a protobuf-net message. An empty list writes no
 * bytes for the field.
 */
namespace ixvetec.C_GetCommissionInfo {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<int> _commissionIDs = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// The list is not packed, so each id gets its own tag-1 varint. Duplicates are kept and order
    /// is preserved.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"commissionIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> commissionIDs {
      get { return _commissionIDs; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
