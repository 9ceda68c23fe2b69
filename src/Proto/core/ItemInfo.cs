/*
 * Describes one held item as a protobuf-net message of three required int fields. Each field is
 * written even when zero and encoded as a plain varint.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace core.ItemInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _itemId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private int _count;
    /// <summary>
    /// TwosComplement does not zigzag-encode. A small positive count such as 5 takes one byte, but
    /// any negative count takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private int _gainTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"gainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gainTime
    {
      get { return _gainTime; }
      set { _gainTime = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net needs to store a field with an unknown tag.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
