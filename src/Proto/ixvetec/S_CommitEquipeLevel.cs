/*
 * Holds the outcome of one equipe-level commit: id, success, teamExp and a list of prize messages,
 * mapped to protobuf fields 1 to 4. Zero or false scalars are omitted when written and come back
 * as their defaults, and unknown fields are kept for re-serialization.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using core.FightPrize;
namespace ixvetec.S_CommitEquipeLevel
{
  [Serializable, ProtoContract(Name=@"data")]
  public class data : IExtensible
  {
    private int _id;
    private bool _success;
    private int _teamExp;
    private IExtension extensionObject;
    /// <summary>
    /// Readonly and never null; an empty prizeList writes nothing, and reading appends one element
    /// per field-4 entry.
    /// </summary>
    private readonly List<core.FightPrize.data> _prizeList = new List<core.FightPrize.data>();
    public data() {}
    /// <summary>
    /// An id of 0 is not sent because it equals the declared default; a reader sees 0 either way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"teamExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int teamExp
    {
      get { return _teamExp; }
      set { _teamExp = value; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<core.FightPrize.data> prizeList
    {
      get { return _prizeList; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
