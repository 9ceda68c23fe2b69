/*
 * Defines a protobuf-net message carrying a repeated list of RoleInfo.data messages at field 1 and
 * an optional bool success at field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_RoleList
{
  [global::System.Serializable, ProtoContract(Name=@"data")]
  public partial class data : ProtoBuf.IExtensible
  {

    /// <summary>
    /// The roles list is readonly and never null. Each role is written as its own length-delimited
    /// record, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.RoleInfo.data> _roles = new global::System.Collections.Generic.List<core.RoleInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"roles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.RoleInfo.data> roles
    {
      get { return _roles; }
    }

    /// <summary>
    /// success defaults to false, so false is not written and a reader that receives no field 2
    /// reports false. Only true adds bytes.
    /// </summary>
    private bool _success = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"success", DataFormat=global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue(default(bool))]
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
