/*
 * Holds the outcome of one fight commit: a success flag, eight int scalars describing the level,
 * stars, experience, time and attempts, plus prize and card-update lists. protobuf-net writes each
 * scalar only when it is non-default and each list element as a nested message, in field-number
 * order. Reading fills the same fields by number, and unrecognised numbers are kept in the
 * extension object so they are not lost on re-send.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using core.FightPrize;
using core.CardTeamUpdateInfo;
namespace ixvetec.S_CommitFight
{
  [Serializable, ProtoContract(Name=@"data")]
  public class data : IExtensible
  {
    /// <summary>
    /// The spelling "sucess" must stay as is wherever the schema name matters. The binary wire uses
    /// only field number 1, so renaming the C# property does not change the bytes.
    /// </summary>
    private bool _sucess;
    private int _levelID;
    private int _res;
    private int _activity;
    private int _star;
    private int _addExp;
    private int _useTime;
    private int _attempts;
    private IExtension extensionObject;
    private readonly List<core.FightPrize.data> _prizeList = new List<core.FightPrize.data>();
    /// <summary>
    /// Unlike the prize list, the elements here are core.CardTeamUpdateInfo.msg, not a data type;
    /// each is written as a nested message under field 10.
    /// </summary>
    private readonly List<core.CardTeamUpdateInfo.msg> _cardInfos = new List<core.CardTeamUpdateInfo.msg>();
    public data() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sucess", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool sucess
    {
      get { return _sucess; }
      set { _sucess = value; }
    }
    /// <summary>
    /// Fields 2 to 8 are plain TwosComplement varints. Small positive values take one or two bytes,
    /// but a negative value such as -1 takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int levelID
    {
      get { return _levelID; }
      set { _levelID = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int res
    {
      get { return _res; }
      set { _res = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int activity
    {
      get { return _activity; }
      set { _activity = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int star
    {
      get { return _star; }
      set { _star = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"addExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int addExp
    {
      get { return _addExp; }
      set { _addExp = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int useTime
    {
      get { return _useTime; }
      set { _useTime = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attempts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int attempts
    {
      get { return _attempts; }
      set { _attempts = value; }
    }
    /// <summary>
    /// Field numbers 9 and 10 are what peers decode by; renumbering either list or reusing a number
    /// breaks compatibility with existing readers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<core.FightPrize.data> prizeList
    {
      get { return _prizeList; }
    }
  
    [global::ProtoBuf.ProtoMember(10, Name=@"cardInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<core.CardTeamUpdateInfo.msg> cardInfos
    {
      get { return _cardInfos; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
