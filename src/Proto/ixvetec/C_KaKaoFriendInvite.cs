/*
 * Carries a single optional string, ID, as protobuf field 1. Its initial value is string.Empty,
 * and because DefaultValue is "", that value is dropped on encode.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_KaKaoFriendInvite
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    private string _ID = string.Empty;
    [ProtoMember(1, IsRequired = false, Name="ID", DataFormat = DataFormat.Default), DefaultValue("")]
    public string ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
