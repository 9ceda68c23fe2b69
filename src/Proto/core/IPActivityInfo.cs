/*
 * Carries the settings and progress figures of one activity as a flat protobuf-net message of ten
 * members: two strings and eight ints. Every member is required, so each one is written on
 * serialization even when it is zero. Nothing nests, and nothing in the class checks how its
 * fields relate to each other.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace core.IPActivityInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _aid;
    /// <summary>
    /// TwosComplement encodes the value as a plain varint. A value of 300 takes two bytes, while
    /// any negative int is sign-extended and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aid
    {
      get { return _aid; }
      set { _aid = value; }
    }
    private string _title;
    /// <summary>
    /// DataFormat.Default on a string writes a length prefix followed by the UTF-8 bytes of the
    /// text.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    /// <summary>
    /// The time values are plain ints, so they range up to 2147483647, and this class fixes no unit
    /// for them. beginTime and endTime are independent fields, and nothing here keeps one before
    /// the other.
    /// </summary>
    private int _beginTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beginTime
    {
      get { return _beginTime; }
      set { _beginTime = value; }
    }
    private int _endTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private string _fundName;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"fundName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string fundName
    {
      get { return _fundName; }
      set { _fundName = value; }
    }
    private int _fundPrice;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"fundPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fundPrice
    {
      get { return _fundPrice; }
      set { _fundPrice = value; }
    }
    /// <summary>
    /// incomeTotal and fetchedTotal are separate required ints, and no relation between them is
    /// enforced in this class.
    /// </summary>
    private int _incomeTotal;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"incomeTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int incomeTotal
    {
      get { return _incomeTotal; }
      set { _incomeTotal = value; }
    }
    private int _vipLimit;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"vipLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vipLimit
    {
      get { return _vipLimit; }
      set { _vipLimit = value; }
    }
    private int _fetchedTotal;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"fetchedTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fetchedTotal
    {
      get { return _fetchedTotal; }
      set { _fetchedTotal = value; }
    }
    /// <summary>
    /// This is an int rather than a bool, so the wire carries whatever number is set, not just 0 or
    /// 1.
    /// </summary>
    private int _isBuyFund;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"isBuyFund", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int isBuyFund
    {
      get { return _isBuyFund; }
      set { _isBuyFund = value; }
    }
    /// <summary>
    /// Unknown tags found while reading are kept here and written back out when the object is
    /// serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
