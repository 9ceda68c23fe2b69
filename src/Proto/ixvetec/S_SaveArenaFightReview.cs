/*
 * Defines a protobuf-net message made only of optional fields: a long fightId, a bool success and
 * the ints addScore, addExp, addGold, rank and gcScore, at numbers 1 to 7. None of them is
 * required, so a message with every field at its default serializes to zero bytes and reads back
 * as all zeros and false.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_SaveArenaFightReview
{
  [global::System.Serializable, ProtoContract(Name=@"data")]
  public partial class data : ProtoBuf.IExtensible
  {

    /// <summary>
    /// fightId is a 64-bit varint. A value of 300 takes two bytes, and any negative value takes
    /// ten.
    /// </summary>
    private long _fightId = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"fightId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(long))]
    public long fightId
    {
      get { return _fightId; }
      set { _fightId = value; }
    }

    private bool _success = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"success", DataFormat=global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue(default(bool))]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }

    /// <summary>
    /// Each add field that is zero is skipped on write, so a reader sees 0 both when nothing was
    /// added and when the field was never sent.
    /// </summary>
    private int _addScore = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"addScore", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int addScore
    {
      get { return _addScore; }
      set { _addScore = value; }
    }

    private int _addExp = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"addExp", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int addExp
    {
      get { return _addExp; }
      set { _addExp = value; }
    }

    private int _addGold = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"addGold", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int addGold
    {
      get { return _addGold; }
      set { _addGold = value; }
    }

    /// <summary>
    /// Only field numbers, not names, identify fields on the wire. Changing any of these numbers
    /// would break decoding against a peer built with the current ones.
    /// </summary>
    private int _rank = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"rank", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }

    private int _gcScore = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name=@"gcScore", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int gcScore
    {
      get { return _gcScore; }
      set { _gcScore = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
