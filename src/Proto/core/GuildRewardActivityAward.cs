/*
 * Defines a flat protobuf-net message of seven optional fields, six ints and one string, numbered
 * 1 to 7. Every numeric field, awardList and guildAwardList included, is a single 32-bit varint
 * and not a repeated field, so each carries one number on the wire. Defaults of 0 and "" are left
 * out when writing and restored by the initializers when reading.
 */
namespace core.GuildRewardActivityAward
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _awardID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"awardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int awardID
    {
      get { return _awardID; }
      set { _awardID = value; }
    }
    /// <summary>
    /// One int under field 2. If the input holds several field 2 values, protobuf-net keeps the
    /// last one read, following the protobuf rule for scalars.
    /// </summary>
    private int _awardList;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"awardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int awardList
    {
      get { return _awardList; }
      set { _awardList = value; }
    }
    private int _guildAwardList;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildAwardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int guildAwardList
    {
      get { return _guildAwardList; }
      set { _guildAwardList = value; }
    }
    /// <summary>
    /// Empty by default; an empty name is not written, and an absent field 4 reads back as "".
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Under TwosComplement, values from 0 to 127 take one byte and any negative value takes ten.
    /// </summary>
    private int _price;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    /// <summary>
    /// A raw int; this class gives no meaning to its values and accepts any of them.
    /// </summary>
    private int _status;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// Last declared field, key byte 0x38. Zero is omitted like the others.
    /// </summary>
    private int _vip;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int vip
    {
      get { return _vip; }
      set { _vip = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
