/*
 * Wraps a crystal goods entry from CrystalGoodsInfo as required field 1, a nested length-delimited
 * message, and adds enum-typed label and type fields plus optional time, flag and id fields. The
 * nested message has no initializer, so giftInfo is null on a new instance until set or read.
 * Optional fields are omitted on write while they equal their defaults, which for the two enums
 * are GiftLabel.Forever and GiftType.Normal rather than a zero literal.
 */
namespace core.DGActivityInfo {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Written with key (1 &lt;&lt; 3) | 2 = 10, one byte, then the byte length of the serialized
    /// CrystalGoodsInfo message and its bytes.
    /// </summary>
    private core.CrystalGoodsInfo.data _giftInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"giftInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.CrystalGoodsInfo.data giftInfo
    {
      get { return _giftInfo; }
      set { _giftInfo = value; }
    }
    /// <summary>
    /// An enum with TwosComplement goes on the wire as its underlying integer varint; leaving it at
    /// Forever writes nothing, and a reader that gets no field 2 sees Forever.
    /// </summary>
    private GiftLabel _giftLabel = GiftLabel.Forever;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"giftLabel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GiftLabel.Forever)]
    public GiftLabel giftLabel
    {
      get { return _giftLabel; }
      set { _giftLabel = value; }
    }
    private GiftType _giftType = GiftType.Normal;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"giftType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GiftType.Normal)]
    public GiftType giftType
    {
      get { return _giftType; }
      set { _giftType = value; }
    }
    private int _putawayTime = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"putawayTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int putawayTime
    {
      get { return _putawayTime; }
      set { _putawayTime = value; }
    }
    private int _soldOutTime = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"soldOutTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int soldOutTime
    {
      get { return _soldOutTime; }
      set { _soldOutTime = value; }
    }
    /// <summary>
    /// A bool encodes as a varint 0 or 1; false is the default and is therefore never written.
    /// </summary>
    private bool _isRecommend = default(bool);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isRecommend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isRecommend
    {
      get { return _isRecommend; }
      set { _isRecommend = value; }
    }
    private int _aid = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aid
    {
      get { return _aid; }
      set { _aid = value; }
    }
    private int _remainTime = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int remainTime
    {
      get { return _remainTime; }
      set { _remainTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
