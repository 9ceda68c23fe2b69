/*
 * Carries the result of giving up a ladder arena fight as a protobuf-net contract: a required
 * status, then nine optional varint integers. These hold the fight result, before and now pairs of
 * progress, rank and score, and the win counters. It matches S_LadderArena_CommitRoundResult
 * except that it has no round field, and unknown tags are stored in extensionObject.
 */
namespace ixvetec.S_LadderArena_GiveUp {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.GeneralErrorResult _ret;
    private int _fightResult;
    private int _progressBefore;
    private int _progressNow;
    private int _rankBefore;
    private int _rankNow;
    private int _seasonWin;
    private int _winRate;
    private int _scoreBefore;
    private int _scoreNow;
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}

		/// <summary>
		/// protobuf-net calls this to read or write tags not declared below; with createIfMissing
		/// true, the holder is created on first use.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult ret {
      get { return _ret; }
      set { _ret = value; }
    }
    /// <summary>
    /// fightResult at tag 2 is omitted when 0, so a zero result and an absent one decode
    /// identically.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightResult {
      get { return _fightResult; }
      set { _fightResult = value; }
    }
    /// <summary>
    /// From here on, each tag is one lower than the same field in S_LadderArena_CommitRoundResult:
    /// progressBefore is 3 here and 4 there, so bytes meant for one class must not be decoded with
    /// the other.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"progressBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int progressBefore {
      get { return _progressBefore; }
      set { _progressBefore = value; }
    }
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"progressNow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int progressNow {
      get { return _progressNow; }
      set { _progressNow = value; }
    }
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rankBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankBefore {
      get { return _rankBefore; }
      set { _rankBefore = value; }
    }
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rankNow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankNow {
      get { return _rankNow; }
      set { _rankNow = value; }
    }
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"seasonWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seasonWin {
      get { return _seasonWin; }
      set { _seasonWin = value; }
    }
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"winRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int winRate {
      get { return _winRate; }
      set { _winRate = value; }
    }
    /// <summary>
    /// Tags 9 and 10 key as 0x48 and 0x50 ((9&lt;&lt;3)|0 = 72, (10&lt;&lt;3)|0 = 80); a score of
    /// 300 costs two varint bytes, 0xAC 0x02.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"scoreBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scoreBefore {
      get { return _scoreBefore; }
      set { _scoreBefore = value; }
    }
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"scoreNow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scoreNow {
      get { return _scoreNow; }
      set { _scoreNow = value; }
    }
  }
  
}
