/*
 * Wraps one required enum, pf, of type core.ProtoEnum.RelationPlatform at tag 1 in a protobuf-net
 * message.
 */
#pragma warning disable 1591, 0612, 3021
using ixvetec;
using core;
#region Designer generated code

using pb = global::ProtoBuf;
using pbd = global::ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
namespace ixvetec.C_CompleteFriendShare {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : pb::IExtensible {
    private core.ProtoEnum.RelationPlatform _pf;
    /// <summary>
    /// Being required with no DefaultValue, pf is written on every encode, so the enum's zero value
    /// still produces key 0x08 followed by 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.RelationPlatform pf {
      get { return _pf; }
      set { _pf = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
}
#pragma warning restore 1591, 0612, 3021
#endregion
