/*
 * Defines the protobuf-net contract for a message with two optional varint integers: levelID at
 * tag 1 and count at tag 2. Each field is left out of the encoded bytes when it holds 0. Tags this
 * class does not declare are kept in the extension object rather than dropped.
 */
#pragma warning disable 1591, 0612, 3021
using ixvetec;
using core;
#region Designer generated code

using pb = global::ProtoBuf;
using pbd = global::ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
namespace ixvetec.C_CleanSweeping {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : pb::IExtensible {
    private int _levelID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int levelID {
      get { return _levelID; }
      set { _levelID = value; }
    }
    private int _count;
    /// <summary>
    /// count uses tag 2, so a value of 5 encodes as key byte 0x10 ((2&lt;&lt;3)|0) followed by
    /// 0x05.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int count {
      get { return _count; }
      set { _count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
}
#pragma warning restore 1591, 0612, 3021
#endregion
