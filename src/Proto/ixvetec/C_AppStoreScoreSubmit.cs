/*
 * Sends a single enum value, type, at tag 1. It is marked IsRequired true and has no DefaultValue,
 * so it is written even when it holds the enum's zero value.
 */
namespace ixvetec.C_AppStoreScoreSubmit {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.AppStoreScoreType _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.AppStoreScoreType type {
      get { return _type; }
      set { _type = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
