/*
 * Declares core.ConfRewardInfo.data, a protobuf-net message mixing three strings and four signed
 * 32-bit integers on tags 1 to 7; strings start empty, ints start at 0, and fields equal to those
 * defaults are not written.
 */
namespace core.ConfRewardInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// iconID is a string on tag 1, not a number, and is sent as length-prefixed UTF-8; it starts
    /// empty, so a reader sees "" rather than null when the tag is missing.
    /// </summary>
    private string _iconID = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iconID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string iconID
    {
      get { return _iconID; }
      set { _iconID = value; }
    }
    /// <summary>
    /// A single int on tag 2, not a repeated field, despite the list-like name.
    /// </summary>
    private int _itemList;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int itemList
    {
      get { return _itemList; }
      set { _itemList = value; }
    }
    private int _price;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    private string _rewardDescribe = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rewardDescribe
    {
      get { return _rewardDescribe; }
      set { _rewardDescribe = value; }
    }
    private int _rewardID;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int rewardID
    {
      get { return _rewardID; }
      set { _rewardID = value; }
    }
    private string _rewardName = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rewardName
    {
      get { return _rewardName; }
      set { _rewardName = value; }
    }
    /// <summary>
    /// A plain varint on tag 7 whose unit is not defined here; a value of 0 cannot be told apart
    /// from an absent time.
    /// </summary>
    private int _time;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// Holds tags beyond 1–7 so they are preserved on re-write; null until GetExtensionObject is
    /// asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
