/*
 * Lists the items to combine as a protobuf-net message: int ids in runeSIdList at tag 1 and long
 * ids in equipSIdList at tag 2. Both lists are get-only, filled in place, and written as one
 * tagged varint per element.
 */
#pragma warning disable 1591, 0612, 3021
using ixvetec;

#region Designer generated code

using pb = global::ProtoBuf;
using pbd = global::ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
namespace ixvetec.C_CompositeItem {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<int> _runeSIdList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"runeSIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> runeSIdList {
      get { return _runeSIdList; }
    }
  
    /// <summary>
    /// Ids 7 and 300 encode as 0x10 0x07, then 0x10 0xAC 0x02; an empty list adds nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _equipSIdList = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(2, Name=@"equipSIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> equipSIdList {
      get { return _equipSIdList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
}
#pragma warning restore 1591, 0612, 3021
#endregion
