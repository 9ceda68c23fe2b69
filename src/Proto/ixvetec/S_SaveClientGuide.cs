/*
 * Defines a protobuf-net message with one optional bool success at field 1. False is the default
 * and is not written, so a false result serializes to an empty message.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_SaveClientGuide
{
  [global::System.Serializable, ProtoContract(Name=@"data")]
  public partial class data : ProtoBuf.IExtensible
  {

    private bool _success = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"success", DataFormat=global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue(default(bool))]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
