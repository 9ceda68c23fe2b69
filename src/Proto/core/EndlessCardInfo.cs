/*
 * Defines a protobuf-net message with four required numbers: a long at tag 1 and three ints at
 * tags 2 to 4. All four are written on every serialize, including zeros, and each uses plain
 * varint encoding.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace core.EndlessCardInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// As a varint, a small positive id stays short, while a negative one takes ten bytes.
    /// </summary>
    private long _sId = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long sId
    {
      get { return _sId; }
      set { _sId = value; }
    }
    private int _cardHP = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cardHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cardHP
    {
      get { return _cardHP; }
      set { _cardHP = value; }
    }
    private int _cardRage = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cardRage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cardRage
    {
      get { return _cardRage; }
      set { _cardRage = value; }
    }
    /// <summary>
    /// Carried as an int rather than a bool, so any value, not just 0 or 1, passes through
    /// unchanged.
    /// </summary>
    private int _isDead = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isDead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int isDead
    {
      get { return _isDead; }
      set { _isDead = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
