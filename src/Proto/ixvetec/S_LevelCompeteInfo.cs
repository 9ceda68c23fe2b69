/*
 * Describes level compete standings as a protobuf-net contract: four optional integers for rank,
 * level, start and end time, then a list of RankPrizeInfo entries and a list of PlayerTeamRank
 * entries. Scalars are skipped at 0 and lists are written element by element, while unknown tags
 * go to extensionObject.
 */
namespace ixvetec.S_LevelCompeteInfo {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private int _rank;
    private int _level;
    /// <summary>
    /// startTime and endTime are 32-bit ints, so whatever unit they hold must fit in int range; a
    /// value of 0 is not written and reads back as 0.
    /// </summary>
    private int _startTime;
    private int _endTime;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Both lists are readonly and created here, so callers add entries instead of assigning;
    /// decoding into an existing instance appends.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.RankPrizeInfo.data> _prizeList = new global::System.Collections.Generic.List<core.RankPrizeInfo.data>();
    private readonly global::System.Collections.Generic.List<core.PlayerTeamRank.data> _rankList = new global::System.Collections.Generic.List<core.PlayerTeamRank.data>();
    public data() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank {
      get { return _rank; }
      set { _rank = value; }
    }
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startTime {
      get { return _startTime; }
      set { _startTime = value; }
    }
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endTime {
      get { return _endTime; }
      set { _endTime = value; }
    }
    [global::ProtoBuf.ProtoMember(5, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.RankPrizeInfo.data> prizeList {
      get { return _prizeList; }
    }
    /// <summary>
    /// rankList here holds PlayerTeamRank.data, unlike the playerInfo rankList of
    /// S_LadderArena_PlayerRank, so the two are not interchangeable.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.PlayerTeamRank.data> rankList {
      get { return _rankList; }
    }
  }
  
}
