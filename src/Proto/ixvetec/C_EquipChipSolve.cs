/*
 * Holds two repeated int fields, chipIds and chipCounts, which protobuf-net serializes as a
 * message named "data". Fields the class does not declare are kept through the extension object.
 */
namespace ixvetec.C_EquipChipSolve {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<int> _chipIds = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// The list is not packed, so each element is written with its own tag 1 as a varint. A
    /// negative id sign-extends and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"chipIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> chipIds {
      get { return _chipIds; }
    }

    private readonly global::System.Collections.Generic.List<int> _chipCounts = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// The class does not compare the length of chipCounts with the length of chipIds.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"chipCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> chipCounts {
      get { return _chipCounts; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
