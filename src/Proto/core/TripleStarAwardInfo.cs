/*
 * Holds three required integers, an id, a difficulty and a star count, which protobuf-net writes
 * at tags 1 to 3 on every serialize, 0 included.
 */
using System;
using ProtoBuf;

namespace core.TripleStarAwardInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    private int _refId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refId
    {
      get { return _refId; }
      set { _refId = value; }
    }

    private int _difficult;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"difficult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int difficult
    {
      get { return _difficult; }
      set { _difficult = value; }
    }

    private int _star;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int star
    {
      get { return _star; }
      set { _star = value; }
    }

    /// <summary>
    /// Unknown tags read from the wire land in this store, which is created only on demand through
    /// the explicit interface method.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
