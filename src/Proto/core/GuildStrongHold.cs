/*
 * Defines a protobuf-net message holding an optional nested submessage, several scalars and a
 * repeated list of longs. The challenger field carries a core.PlayerRankInfo.data message and may
 * be null. registedGuildId is a readonly list that protobuf-net fills in place. No method here
 * validates the fields or links them to each other; serialization is driven entirely by the
 * ProtoMember numbers 1 to 9.
 */
namespace core.GuildStrongHold
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Null by default, matching DefaultValue(null), so nothing is written for field 1 while it is
    /// unset. Code reading a deserialised message without field 1 gets null here.
    /// </summary>
    private global::core.PlayerRankInfo.data _challenger = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"challenger", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.PlayerRankInfo.data challenger
    {
      get { return _challenger; }
      set { _challenger = value; }
    }
    private int _garrisonCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"garrisonCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int garrisonCount
    {
      get { return _garrisonCount; }
      set { _garrisonCount = value; }
    }
    private int _guildID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int guildID
    {
      get { return _guildID; }
      set { _guildID = value; }
    }
    /// <summary>
    /// Empty by default; an empty guild name is not written.
    /// </summary>
    private string _guildName = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildName
    {
      get { return _guildName; }
      set { _guildName = value; }
    }
    private int _id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Stored exactly as sent; nothing in this class counts it down.
    /// </summary>
    private int _leftSec;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"leftSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int leftSec
    {
      get { return _leftSec; }
      set { _leftSec = value; }
    }
    /// <summary>
    /// Not packed: each long gets its own key byte 0x38, (7 &lt;&lt; 3) | 0, followed by its
    /// varint, so three small ids take six bytes. Reading appends to entries already in the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _registedGuildId = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(7, Name=@"registedGuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> registedGuildId
    {
      get { return _registedGuildId; }
    }
  
    private int _serverId;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int serverId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    /// <summary>
    /// A raw int with no enum type; any value round-trips unchanged.
    /// </summary>
    private int _state;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Keeps undeclared fields so reserialising does not drop them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
