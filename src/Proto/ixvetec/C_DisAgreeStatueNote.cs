/*
 * Declares a protobuf-net message of three optional ints, eStatueType, iSlot and iNoteID, at
 * fields 1 to 3, each written as a plain varint only when it is non-zero.
 */
namespace ixvetec.C_DisAgreeStatueNote {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _eStatueType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"eStatueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int eStatueType {
      get { return _eStatueType; }
      set { _eStatueType = value; }
    }

    /// <summary>
    /// Slot 0 equals the default and is skipped on write, yet it still decodes as 0, so a zero slot
    /// survives the round trip with no bytes on the wire.
    /// </summary>
    private int _iSlot;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"iSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iSlot {
      get { return _iSlot; }
      set { _iSlot = value; }
    }

    /// <summary>
    /// Negative ids are accepted, but each one costs ten bytes under two's-complement varint
    /// encoding.
    /// </summary>
    private int _iNoteID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"iNoteID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iNoteID {
      get { return _iNoteID; }
      set { _iNoteID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
