/*
 * Defines a protobuf-net message of seven optional scalars, one long and six ints, each stored in
 * a private field behind a getter and setter. It is the element type of the battles and reserves
 * lists in teamInfo, so each list entry is written as its own length-delimited submessage. Zero
 * values match the DefaultValue and are left off the wire, so a fresh instance adds only the
 * submessage key and a zero length.
 */
namespace core.GuildPointTeam
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cardInfo")]
  public partial class cardInfo : global::ProtoBuf.IExtensible
  {
    public cardInfo() {}
    
    /// <summary>
    /// A long, so values beyond the int range round-trip. It still takes only as many varint bytes
    /// as the value needs, for example one byte for 100.
    /// </summary>
    private long _cardSid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long cardSid
    {
      get { return _cardSid; }
      set { _cardSid = value; }
    }
    /// <summary>
    /// curHp and maxHp are independent fields; nothing in this class compares or clamps one against
    /// the other.
    /// </summary>
    private int _curHp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int curHp
    {
      get { return _curHp; }
      set { _curHp = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Key byte (4 &lt;&lt; 3) | 0 = 0x20, followed by the varint of the value.
    /// </summary>
    private int _maxHp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int maxHp
    {
      get { return _maxHp; }
      set { _maxHp = value; }
    }
    private int _quality;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int quality
    {
      get { return _quality; }
      set { _quality = value; }
    }
    private int _refId;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int refId
    {
      get { return _refId; }
      set { _refId = value; }
    }
    private int _starLevel;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"starLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int starLevel
    {
      get { return _starLevel; }
      set { _starLevel = value; }
    }
    /// <summary>
    /// Fields the sender adds beyond these seven are kept here and written back when the object is
    /// serialised again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
