/*
 * Protobuf-net message made of three optional flags, payCrystal, mass and checkVip, as fields 1 to
 * 3. Only flags set to true reach the wire, each as a varint 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_InstantlyReviveAndFightBoss
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    private bool _payCrystal;
    [ProtoMember(1, IsRequired = false, Name="payCrystal", DataFormat = DataFormat.Default), DefaultValue(false)]
    public bool payCrystal
    {
      get { return _payCrystal; }
      set { _payCrystal = value; }
    }
    private bool _mass;
    /// <summary>
    /// DefaultValue(false) means false is never written. The receiver therefore sees an explicit
    /// false and an unset flag as the same value, which holds for all three flags here.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name="mass", DataFormat = DataFormat.Default), DefaultValue(false)]
    public bool mass
    {
      get { return _mass; }
      set { _mass = value; }
    }
    private bool _checkVip;
    [ProtoMember(3, IsRequired = false, Name="checkVip", DataFormat = DataFormat.Default), DefaultValue(false)]
    public bool checkVip
    {
      get { return _checkVip; }
      set { _checkVip = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
