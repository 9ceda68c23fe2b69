/*
 * Holds two integers, caveId and slotId, which protobuf-net serializes as fields 1 and 2 of a
 * message named data.
 */
namespace ixvetec.C_MineCave_DigMine {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _caveId;
    /// <summary>
    /// With DefaultValue(0) and IsRequired false, a zero caveId is left off the wire and the reader
    /// also gets zero, so zero cannot be told apart from unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"caveId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int caveId {
      get { return _caveId; }
      set { _caveId = value; }
    }

    private int _slotId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slotId {
      get { return _slotId; }
      set { _slotId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
