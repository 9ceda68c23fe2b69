/*
 * Carries one integer, fightResult, as field 1 of a protobuf-net message named data. A fightResult
 * of 0 equals the default and is not sent, so the receiver reads 0 from an empty message.
 */
namespace ixvetec.C_RichRiskCommitFight {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _fightResult;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightResult {
      get { return _fightResult; }
      set { _fightResult = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
