/*
 * Describes one pop-up gift offer as a protobuf-net message: an id, a time window, a purchase type
 * and limit, two display strings, and two repeated int lists. The lists are created with the
 * object and exposed only through getters, so callers add values in place. Deserialization appends
 * decoded values to the existing lists instead of replacing them. Every scalar member is required
 * and is written even when zero.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace core.KRPopupGift
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _aid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aid
    {
      get { return _aid; }
      set { _aid = value; }
    }
    private int _beginTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beginTime
    {
      get { return _beginTime; }
      set { _beginTime = value; }
    }
    private int _endTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private int _buyType;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"buyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buyType
    {
      get { return _buyType; }
      set { _buyType = value; }
    }
    /// <summary>
    /// buyLimit and buyTimes are separate fields, and nothing here keeps the number of buyTimes
    /// entries within buyLimit.
    /// </summary>
    private int _buyLimit;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"buyLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buyLimit
    {
      get { return _buyLimit; }
      set { _buyLimit = value; }
    }
    /// <summary>
    /// buyTimes is a repeated int without packing, so each element is written with its own tag 6.
    /// For example, [3, 5] becomes two tag-6 varints, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _buyTimes = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buyTimes
    {
      get { return _buyTimes; }
    }
    
    /// <summary>
    /// A required string sent as a length prefix followed by UTF-8 bytes. The class does not check
    /// its format.
    /// </summary>
    private string _imageURL;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"imageURL", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string imageURL
    {
      get { return _imageURL; }
      set { _imageURL = value; }
    }
    private string _giftName;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"giftName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string giftName
    {
      get { return _giftName; }
      set { _giftName = value; }
    }
    /// <summary>
    /// giftID is also unpacked, written as one tag-9 varint per entry. No link between its length
    /// and that of buyTimes is enforced here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _giftID = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"giftID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> giftID
    {
      get { return _giftID; }
    }
  
    /// <summary>
    /// Holds fields with unknown tags. GetExtensionObject creates it only on request with
    /// createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
