/*
 * Defines a protobuf-net message with three required ints and a repeated list of
 * core.UniformItem.data items at tag 4. The ints are always written as varints, and the list is
 * read-only and filled by appending on deserialize.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace core.FGActivityAward
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _awardID = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"awardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int awardID
    {
      get { return _awardID; }
      set { _awardID = value; }
    }
    /// <summary>
    /// minRank and maxRank are independent required ints. The class does not enforce minRank at or
    /// below maxRank, so a range such as 1 to 10 relies on the sender setting both.
    /// </summary>
    private int _minRank = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"minRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minRank
    {
      get { return _minRank; }
      set { _minRank = value; }
    }
    private int _maxRank = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"maxRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxRank
    {
      get { return _maxRank; }
      set { _maxRank = value; }
    }
    /// <summary>
    /// Two items become two tag-4 entries, and an empty list writes nothing, so a reader then gets
    /// an empty list rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.UniformItem.data> _itemList = new global::System.Collections.Generic.List<core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(4, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.UniformItem.data> itemList
    {
      get { return _itemList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
