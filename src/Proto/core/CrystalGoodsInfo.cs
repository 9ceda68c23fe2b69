/*
 * Defines a protocol buffer message for one crystal goods entry, mapped by protobuf-net onto
 * twenty-six numbered fields of a single data class. Every scalar field is optional: its value
 * starts at zero or an empty string, and it is skipped on write while it still equals that
 * default, so a reader that sees no such field keeps the initializer value. The two repeated
 * fields, one of ints and one of rebateInfo elements, are exposed as read-only lists that the
 * serializer fills in place. Field numbers above 15 need a two-byte key on the wire, and field
 * numbers the class does not declare are kept in the extension object so they can be written out
 * again.
 */
namespace core.CrystalGoodsInfo {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1 is a plain varint, not zigzag-encoded, so a negative id such as -1 is written as ten
    /// bytes while 1 takes one.
    /// </summary>
    private int _id = default(int);
    /// <summary>
    /// IsRequired = false with DefaultValue(0) means a stored 0 is left off the wire, so the
    /// reading side cannot tell an explicit 0 from a missing field; the same holds for every
    /// optional field below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Starts as the empty string rather than null, so reading title from a message that lacked
    /// field 2 gives "".
    /// </summary>
    private string _title = string.Empty;
    /// <summary>
    /// DataFormat.Default for a string writes a length prefix followed by the UTF-8 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    private int _price = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    private string _activitieName = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activitieName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activitieName
    {
      get { return _activitieName; }
      set { _activitieName = value; }
    }
    /// <summary>
    /// Repeated field 5 has only a getter: protobuf-net adds each decoded value to this same list,
    /// so deserializing into an instance that already holds values appends to them. Without
    /// IsPacked each element carries its own key, so three values cost three keys, and an empty
    /// list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _activitieType = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"activitieType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> activitieType
    {
      get { return _activitieType; }
    }
  
    private int _activitieTime = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"activitieTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activitieTime
    {
      get { return _activitieTime; }
      set { _activitieTime = value; }
    }
    private string _activitieContent = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activitieContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activitieContent
    {
      get { return _activitieContent; }
      set { _activitieContent = value; }
    }
    private int _rebateDays = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rebateDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rebateDays
    {
      get { return _rebateDays; }
      set { _rebateDays = value; }
    }
    private int _rebateBuyAgainRemainDays = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rebateBuyAgainRemainDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rebateBuyAgainRemainDays
    {
      get { return _rebateBuyAgainRemainDays; }
      set { _rebateBuyAgainRemainDays = value; }
    }
    private int _rebateDailyCrystals = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rebateDailyCrystals", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rebateDailyCrystals
    {
      get { return _rebateDailyCrystals; }
      set { _rebateDailyCrystals = value; }
    }
    /// <summary>
    /// Fields 11 to 15 still fit their key in one byte: field 15 as a varint has key (15 &lt;&lt;
    /// 3) | 0 = 120, below 128.
    /// </summary>
    private int _costFreeCount = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"costFreeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int costFreeCount
    {
      get { return _costFreeCount; }
      set { _costFreeCount = value; }
    }
    private int _doubleCount = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"doubleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int doubleCount
    {
      get { return _doubleCount; }
      set { _doubleCount = value; }
    }
    private int _discountPercent = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"discountPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int discountPercent
    {
      get { return _discountPercent; }
      set { _discountPercent = value; }
    }
    private int _buyCount = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyCount
    {
      get { return _buyCount; }
      set { _buyCount = value; }
    }
    private int _activitiesBuyCounts = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"activitiesBuyCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activitiesBuyCounts
    {
      get { return _activitiesBuyCounts; }
      set { _activitiesBuyCounts = value; }
    }
    /// <summary>
    /// From field 16 on the key needs two bytes: (16 &lt;&lt; 3) | 0 = 128 no longer fits in seven
    /// bits, so each of these fields costs one extra byte whenever it is written.
    /// </summary>
    private int _lastBuyTime = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"lastBuyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastBuyTime
    {
      get { return _lastBuyTime; }
      set { _lastBuyTime = value; }
    }
    /// <summary>
    /// Field 17 behaves like activitieType: only a getter, so decoded elements are appended to the
    /// existing list rather than replacing it, and each element is written under its own two-byte
    /// key since 17 is above 15.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rebateInfo> _rebateInfos = new global::System.Collections.Generic.List<rebateInfo>();
    [global::ProtoBuf.ProtoMember(17, Name=@"rebateInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rebateInfo> rebateInfos
    {
      get { return _rebateInfos; }
    }
  
    private int _activitieDuration = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"activitieDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activitieDuration
    {
      get { return _activitieDuration; }
      set { _activitieDuration = value; }
    }
    private int _buyTimes = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyTimes
    {
      get { return _buyTimes; }
      set { _buyTimes = value; }
    }
    private int _remainRebateDays = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"remainRebateDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int remainRebateDays
    {
      get { return _remainRebateDays; }
      set { _remainRebateDays = value; }
    }
    private string _rechargeIcon = string.Empty;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"rechargeIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rechargeIcon
    {
      get { return _rechargeIcon; }
      set { _rechargeIcon = value; }
    }
    private string _limitDescription = string.Empty;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"limitDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string limitDescription
    {
      get { return _limitDescription; }
      set { _limitDescription = value; }
    }
    private int _excessMoneyProportion = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"excessMoneyProportion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int excessMoneyProportion
    {
      get { return _excessMoneyProportion; }
      set { _excessMoneyProportion = value; }
    }
    /// <summary>
    /// Because the default is "", an empty productID is never written and is indistinguishable on
    /// the reading side from a message that omitted field 24.
    /// </summary>
    private string _productID = string.Empty;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"productID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string productID
    {
      get { return _productID; }
      set { _productID = value; }
    }
    private int _activity = default(int);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activity
    {
      get { return _activity; }
      set { _activity = value; }
    }
    private int _popupGiftID = default(int);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"popupGiftID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int popupGiftID
    {
      get { return _popupGiftID; }
      set { _popupGiftID = value; }
    }
    /// <summary>
    /// Holds fields whose numbers this class does not declare; it stays null until protobuf-net
    /// asks for it with createIfMissing set, and whatever unknown fields were read in are emitted
    /// again on serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so the extension store is reachable only through an IExtensible
    /// reference, not as a public member of data.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
