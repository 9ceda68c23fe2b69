/*
 * Wraps a status and one LadderArenaFightTeam message as a protobuf-net reply contract, keeping
 * unknown tags in extensionObject.
 */
namespace ixvetec.S_LadderArena_OtherTeamList {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.GeneralErrorResult _ret;
    private core.LadderArenaFightTeam.data _fightInfo;
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult ret {
      get { return _ret; }
      set { _ret = value; }
    }
    /// <summary>
    /// fightInfo is required and, unlike the list fields in the other contracts, is not created
    /// with the object, so a new instance holds null until a caller assigns it or a decode fills
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fightInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.LadderArenaFightTeam.data fightInfo {
      get { return _fightInfo; }
      set { _fightInfo = value; }
    }
  }
  
}
