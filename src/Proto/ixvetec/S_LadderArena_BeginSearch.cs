/*
 * Holds the reply to a ladder arena search as a protobuf-net contract: a GeneralErrorResult
 * status, two optional integers, and two nested messages for the opponent and the fight team.
 * Serializers read and write it through the attributed properties, and tags the class does not
 * declare go into extensionObject so they survive a round trip.
 */
namespace ixvetec.S_LadderArena_BeginSearch {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.GeneralErrorResult _ret;
    private int _type;
    private int _fightID;
    private core.LadderArenaInfo.playerInfo _opponentInfo;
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
    /// With DefaultValue 0 and IsRequired false, a zero type is left off the wire and reads back as
    /// 0, so a sent 0 and a missing field decode the same.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightID {
      get { return _fightID; }
      set { _fightID = value; }
    }
    /// <summary>
    /// Tags 4 and 5 are length-delimited sub-messages, so each starts with key byte 0x22 or 0x2A
    /// ((4&lt;&lt;3)|2 = 34, (5&lt;&lt;3)|2 = 42).
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"opponentInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.LadderArenaInfo.playerInfo opponentInfo {
      get { return _opponentInfo; }
      set { _opponentInfo = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"fightInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.LadderArenaFightTeam.data fightInfo {
      get { return _fightInfo; }
      set { _fightInfo = value; }
    }
  }
  
}
