/*
 * Holds the result data of one elem-level commit as a protobuf-net contract named "data": five
 * scalar fields and four repeated lists, each tied to a fixed field number. On write, protobuf-net
 * emits a scalar only when it differs from its declared default and emits each list element under
 * its own tag. On read, it assigns the scalars and appends to the existing lists. Field numbers it
 * does not recognise go into the extension object, so a re-serialized copy still carries them.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using core.UniformItem;
namespace ixvetec.S_CommitElemLevel
{
  [Serializable, ProtoContract(Name=@"data")]
  public class data : IExtensible
  {
    private int _id;
    private bool _success;
    private int _useTimes;
    private int _teamExp;
    private int _score;
    /// <summary>
    /// Starts null; GetExtensionObject creates it on demand, and protobuf-net parks unknown fields
    /// here while reading.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// The lists are readonly and exposed only through getters, so they are never null.
    /// Deserializing appends into the same instance, and an empty list adds nothing to the output.
    /// </summary>
    private readonly List<int> _toSelect = new List<int>();
    private readonly List<core.UniformItem.data> _toSelectEx = new List<core.UniformItem.data>();
    /// <summary>
    /// dropItem and dropItemCount are independent repeated fields 7 and 8; nothing in this class
    /// pairs them or checks that their lengths match.
    /// </summary>
    private readonly List<int> _dropItem = new List<int>();
    private readonly List<int> _dropItemCount = new List<int>();
    public data() {}
    /// <summary>
    /// With DefaultValue(0) an id of 0 is never written, so a reader cannot tell 0 apart from an
    /// absent field; the same holds for the other scalars.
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
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"useTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int useTimes
    {
      get { return _useTimes; }
      set { _useTimes = value; }
    }
    /// <summary>
    /// No IsPacked is set, so each int in toSelect is written as its own tag plus varint; three
    /// entries cost three tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"toSelect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> toSelect
    {
      get { return _toSelect; }
    }
  
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"teamExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int teamExp
    {
      get { return _teamExp; }
      set { _teamExp = value; }
    }
    [global::ProtoBuf.ProtoMember(6, Name=@"toSelectEx", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<core.UniformItem.data> toSelectEx
    {
      get { return _toSelectEx; }
    }
  
    [global::ProtoBuf.ProtoMember(7, Name=@"dropItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> dropItem
    {
      get { return _dropItem; }
    }
  
    [global::ProtoBuf.ProtoMember(8, Name=@"dropItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> dropItemCount
    {
      get { return _dropItemCount; }
    }
  
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
