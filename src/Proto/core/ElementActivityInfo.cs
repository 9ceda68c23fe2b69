/*
 * Defines a protobuf-net message with three required ints and four repeated int lists. The
 * ProtoBuf runtime serializes and deserializes it by reading the attributes below. Every scalar is
 * written on each serialize because it is required, even when it is zero. The lists are read-only
 * properties whose contents the serializer fills on deserialize. Unknown fields read from the wire
 * are kept in the extension object, so they are written back out on re-serialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace core.ElementActivityInfo
{
    /// <summary>
    /// The contract name data is shared by every message in these files, so in C# only the
    /// namespace tells the classes apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _type = default(int);
    /// <summary>
    /// TwosComplement is plain varint: a value of 5 takes one byte after the tag, while any
    /// negative value, such as -1, is sign-extended and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _challengeTime = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"challengeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int challengeTime
    {
      get { return _challengeTime; }
      set { _challengeTime = value; }
    }
    private int _activity = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity
    {
      get { return _activity; }
      set { _activity = value; }
    }
    /// <summary>
    /// Tag 4 is not marked packed, so each element goes out as its own tag-and-varint pair, and an
    /// empty list writes nothing. The list is created once and never replaced, so deserializing
    /// appends into it, and merging into a reused instance adds to the entries already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _easyReward = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"easyReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> easyReward
    {
      get { return _easyReward; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _normalReward = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"normalReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> normalReward
    {
      get { return _normalReward; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _hardReward = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"hardReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> hardReward
    {
      get { return _hardReward; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _expertReward = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"expertReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> expertReward
    {
      get { return _expertReward; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Hands protobuf-net the lazily created store for unrecognised fields; with createIfMissing
    /// false it can return null when nothing has been stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
