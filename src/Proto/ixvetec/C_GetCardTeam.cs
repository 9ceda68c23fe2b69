/*
 * Wraps one int, teamType, as a protobuf-net message with a single optional field at tag 1.
 */
namespace ixvetec.C_GetCardTeam {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _teamType;
    /// <summary>
    /// A teamType of 0 is not written, so the receiver sees 0 both when it was sent and when
    /// nothing was sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"teamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamType {
      get { return _teamType; }
      set { _teamType = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
