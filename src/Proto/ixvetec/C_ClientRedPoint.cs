/*
 * Wraps a single string, name, at tag 1 as a protobuf-net message; an empty string matches the
 * DefaultValue and is not written.
 */
#pragma warning disable 1591, 0612, 3021
using ixvetec;

#region Designer generated code

using pb = global::ProtoBuf;
using pbd = global::ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
namespace ixvetec.C_ClientRedPoint {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : pb::IExtensible {
    /// <summary>
    /// Initialised to string.Empty, so a new instance, or one decoded from bytes that lack tag 1,
    /// reports an empty name instead of null.
    /// </summary>
    private string _name = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
}
#pragma warning restore 1591, 0612, 3021
#endregion
