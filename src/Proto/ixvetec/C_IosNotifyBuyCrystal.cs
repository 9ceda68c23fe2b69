/*
 * Protobuf-net message with two optional strings, receipt (field 1) and platform (field 2). Both
 * start as empty strings, so neither is null after construction.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_IosNotifyBuyCrystal
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    /// <summary>
    /// Because DefaultValue is "", an empty receipt is left out of the encoding and decodes back as
    /// string.Empty; the same rule applies to platform.
    /// </summary>
    private string _receipt = string.Empty;
    [ProtoMember(1, IsRequired = false, Name="receipt", DataFormat = DataFormat.Default), DefaultValue("")]
    public string receipt
    {
      get { return _receipt; }
      set { _receipt = value; }
    }
    private string _platform = string.Empty;
    [ProtoMember(2, IsRequired = false, Name="platform", DataFormat = DataFormat.Default), DefaultValue("")]
    public string platform
    {
      get { return _platform; }
      set { _platform = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
