/*
 * Describes the reply that carries one fight review as a protobuf-net contract: a status, a 64-bit
 * fight id, a round number and a required nested FightReviewInfo message. Unknown tags are kept in
 * extensionObject.
 */
namespace ixvetec.S_LadderArena_FightRecordDetail {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.GeneralErrorResult _result;
    private long _fightId;
    private int _round;
    private core.FightReviewInfo.data _fightReview;
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// The status is named result here, not ret as in the other ladder arena replies, so code that
    /// reads the status by name must use this spelling.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult result {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// fightId is a long varint, unlike the int fightID of S_LadderArena_BeginSearch, and it is
    /// omitted when 0L.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int round {
      get { return _round; }
      set { _round = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"fightReview", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.FightReviewInfo.data fightReview {
      get { return _fightReview; }
      set { _fightReview = value; }
    }
  }
  
}
