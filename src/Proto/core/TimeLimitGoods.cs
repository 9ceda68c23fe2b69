/*
 * Describes one time-limited offer as nine optional ints on fields 1 to 9: count, discount,
 * discountType, goodsID, goodsType, moneyType, price, timeLeft and uniqueId. The class only stores
 * these values. It computes no discounted price and checks no ranges, so how discount relates to
 * discountType is left to the code that reads them.
 */
namespace core.TimeLimitGoods
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    /// <summary>
    /// discount and discountType travel as separate ints with no link enforced between them. A zero
    /// discount is indistinguishable on the wire from one that was never set.
    /// </summary>
    private int _discount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int discount
    {
      get { return _discount; }
      set { _discount = value; }
    }
    private int _discountType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"discountType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int discountType
    {
      get { return _discountType; }
      set { _discountType = value; }
    }
    private int _goodsID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"goodsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int goodsID
    {
      get { return _goodsID; }
      set { _goodsID = value; }
    }
    private int _goodsType;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"goodsType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int goodsType
    {
      get { return _goodsType; }
      set { _goodsType = value; }
    }
    private int _moneyType;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int moneyType
    {
      get { return _moneyType; }
      set { _moneyType = value; }
    }
    /// <summary>
    /// price is a TwosComplement varint, so a negative price is accepted and sent as a ten-byte
    /// varint. It is not checked against count or discount.
    /// </summary>
    private int _price;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    /// <summary>
    /// timeLeft is a plain int snapshot with no clock attached. It does not count down by itself,
    /// so it is only as current as the message it came from.
    /// </summary>
    private int _timeLeft;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"timeLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int timeLeft
    {
      get { return _timeLeft; }
      set { _timeLeft = value; }
    }
    private int _uniqueId;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"uniqueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int uniqueId
    {
      get { return _uniqueId; }
      set { _uniqueId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
