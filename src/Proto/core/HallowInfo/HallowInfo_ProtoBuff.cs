/*
 * Defines one protobuf-net message, node, made of three int fields under tags 1 to 3. Each field
 * is required, so it is written on every serialization even when it holds zero. An extension slot
 * keeps any unknown fields read from the wire, so they are written back out on a later
 * serialization.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace core.HallowInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"node")]
  public partial class node : global::ProtoBuf.IExtensible
  {
    public node() {}
    
    private int _refId;
    /// <summary>
    /// Tag 1 identifies this value on the wire. Renaming the property leaves stored data readable,
    /// but changing the number does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refId
    {
      get { return _refId; }
      set { _refId = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _lastUpTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lastUpTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lastUpTime
    {
      get { return _lastUpTime; }
      set { _lastUpTime = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net asks for it with createIfMissing true, which happens when an
    /// unknown tag turns up during reading.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
