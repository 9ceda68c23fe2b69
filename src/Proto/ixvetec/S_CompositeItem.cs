/*
 * Holds the result of compositing an item: a required result enum, a required composite type, a
 * success flag, and ints for resulting object ids, gold and chip counts. protobuf-net always
 * writes the two enums and writes the other six fields only when they are non-default. Unknown
 * fields are preserved in the extension object.
 */
using System;
using ProtoBuf;
using core.ProtoEnum;
namespace ixvetec.S_CompositeItem
{
  [Serializable, ProtoContract(Name=@"data")]
  public class data : IExtensible
  {
    private core.ProtoEnum.ItemCompositeResult _result;
    private bool _success;
    private core.ProtoEnum.ItemCompositeType _type;
    private int _successobjid;
    private int _gold;
    private int _failedobjid;
    private int _failedchip;
    private int _chipnum;
    private IExtension extensionObject;
    public data() {}
    
    /// <summary>
    /// result is declared required, so it is always emitted; the success flag at field 2 is a
    /// separate optional bool, and this class does not keep the two consistent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.ItemCompositeResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }
    /// <summary>
    /// type is field 3 and required, so it is written even when it is the enum's zero member,
    /// unlike the optional ints around it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.ItemCompositeType type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// successobjid and failedobjid are independent optional fields 4 and 6. Whichever is 0 is
    /// omitted, so a reader sees 0 for an unset id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"successobjid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int successobjid
    {
      get { return _successobjid; }
      set { _successobjid = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"failedobjid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int failedobjid
    {
      get { return _failedobjid; }
      set { _failedobjid = value; }
    }
    /// <summary>
    /// failedchip and chipnum are separate varints; a chipnum of 0 is not written, and nothing here
    /// relates it to failedchip.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"failedchip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int failedchip
    {
      get { return _failedchip; }
      set { _failedchip = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"chipnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int chipnum
    {
      get { return _chipnum; }
      set { _chipnum = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
