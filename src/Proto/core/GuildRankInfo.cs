/*
 * Defines a flat protobuf-net message of seven optional fields: four ints, two strings and one
 * long. Each property only reads or writes its backing field, and protobuf-net encodes them by
 * their ProtoMember numbers 1 to 7. Strings start empty and numbers start at zero, both matching
 * their DefaultValue, so a freshly built instance with no extension data serialises to zero bytes.
 */
namespace core.GuildRankInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _icon;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private int _lv;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int lv
    {
      get { return _lv; }
      set { _lv = value; }
    }
    /// <summary>
    /// Length-delimited field 3 with key byte (3 &lt;&lt; 3) | 2 = 26. The text is written as
    /// UTF-8, so its byte length can be larger than its character count.
    /// </summary>
    private string _masterName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"masterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string masterName
    {
      get { return _masterName; }
      set { _masterName = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// rank and score are separately stored values; this class neither orders entries nor derives
    /// one value from the other.
    /// </summary>
    private int _rank;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _score;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// Written as a 64-bit varint after key byte 0x38, which is (7 &lt;&lt; 3) | 0.
    /// </summary>
    private long _sid;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long sid
    {
      get { return _sid; }
      set { _sid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
