/*
 * Holds the outcome of one level-tower fight commit: success, useTime, a list of prize messages
 * and a list of endless card info messages. The field numbers and types match the endless-fight
 * result class exactly, so bytes written by one decode as the other. Default-valued scalars are
 * omitted, and unknown fields are kept for re-serialization.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using core.FightPrize;
using core.EndlessCardInfo;

namespace ixvetec.S_CommitLevelTowerFight
{
  [Serializable, ProtoContract(Name=@"data")]
  public class data : IExtensible
  {
    private bool _success;
    private int _useTime;
    private IExtension extensionObject;
    /// <summary>
    /// Both lists are readonly getters that are never null; reading appends elements, so an
    /// instance reused across reads keeps earlier entries.
    /// </summary>
    private readonly List<core.FightPrize.data> _prizeList = new List<core.FightPrize.data>();
    private readonly List<core.EndlessCardInfo.data> _cardInfos = new List<core.EndlessCardInfo.data>();
    public data() {}
    
    /// <summary>
    /// A false success is not written, and a missing field 1 reads back as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int useTime
    {
      get { return _useTime; }
      set { _useTime = value; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<core.FightPrize.data> prizeList
    {
      get { return _prizeList; }
    }
  
    [global::ProtoBuf.ProtoMember(4, Name=@"cardInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<core.EndlessCardInfo.data> cardInfos
    {
      get { return _cardInfos; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
