/*
 * Carries a long cId at tag 1 and an int idx at tag 2 as a protobuf-net message; both are optional
 * varints that are skipped when zero.
 */
#pragma warning disable 1591, 0612, 3021
using ixvetec;

#region Designer generated code

using pb = global::ProtoBuf;
using pbd = global::ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
namespace ixvetec.C_ClientData {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : pb::IExtensible {
    private long _cId;
    /// <summary>
    /// As a varint, a cId of 300 encodes as key 0x08 then 0xAC 0x02: the low seven bits, 44, with
    /// the continuation bit set give 0xAC, and 300&gt;&gt;7 leaves 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long cId {
      get { return _cId; }
      set { _cId = value; }
    }
    private int _idx;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int idx {
      get { return _idx; }
      set { _idx = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
}
#pragma warning restore 1591, 0612, 3021
#endregion
