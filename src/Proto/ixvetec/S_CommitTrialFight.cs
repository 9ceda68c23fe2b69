/*
 * Holds the outcome of one trial fight commit: a success flag, identifiers for trial type and
 * difficulty, counters, a prize list and four score or reward ints. protobuf-net maps each to
 * fields 1 to 12, writes a scalar only when it differs from 0 or false, and appends list elements
 * on read. Unknown fields are kept in the extension object so they are written back out.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using core.FightPrize;
namespace ixvetec.S_CommitTrialFight
{
  [Serializable, ProtoContract(Name=@"data")]
  public class data : IExtensible
  {
    /// <summary>
    /// The spelling "sucess" is kept as is for the schema name. On the binary wire only field
    /// number 1 identifies it.
    /// </summary>
    private bool _sucess;
    /// <summary>
    /// trialTypeId and difficulty are plain optional varints; a difficulty of 0 is
    /// indistinguishable from an absent field.
    /// </summary>
    private int _trialTypeId;
    private int _difficulty;
    private int _res;
    private int _activity;
    private int _useTime;
    private int _attempts;
    /// <summary>
    /// score and the three reward fields are numbered 9 to 12 even though their backing fields are
    /// declared earlier; only the numbers in the ProtoMember attributes govern the wire layout.
    /// </summary>
    private int _score;
    private int _scoreReward;
    private int _starReward;
    private int _totalReward;
    private IExtension extensionObject;
    /// <summary>
    /// Field 8 is readonly and never null. Each prize is written as a nested message, and reading
    /// appends to the existing list.
    /// </summary>
    private readonly List<core.FightPrize.data> _prizeList = new List<core.FightPrize.data>();
    public data() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sucess", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool sucess
    {
      get { return _sucess; }
      set { _sucess = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trialTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int trialTypeId
    {
      get { return _trialTypeId; }
      set { _trialTypeId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int difficulty
    {
      get { return _difficulty; }
      set { _difficulty = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int res
    {
      get { return _res; }
      set { _res = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int activity
    {
      get { return _activity; }
      set { _activity = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int useTime
    {
      get { return _useTime; }
      set { _useTime = value; }
    }
    /// <summary>
    /// attempts is a TwosComplement varint, so a negative count would cost ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attempts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int attempts
    {
      get { return _attempts; }
      set { _attempts = value; }
    }
    [global::ProtoBuf.ProtoMember(8, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<core.FightPrize.data> prizeList
    {
      get { return _prizeList; }
    }
  
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// scoreReward, starReward and totalReward are set independently, and nothing here derives the
    /// total from the others. Setting scoreReward 5 and starReward 3 leaves totalReward at 0, which
    /// is then omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"scoreReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int scoreReward
    {
      get { return _scoreReward; }
      set { _scoreReward = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"starReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int starReward
    {
      get { return _starReward; }
      set { _starReward = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"totalReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int totalReward
    {
      get { return _totalReward; }
      set { _totalReward = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
