/*
 * Defines a statue entry as a protobuf message of nine required fields: a slot, a server id, a
 * long cid, player and guild names, fight power, a leader card, a vote count and a long guild id.
 * Every field is written on each serialize, and the two strings are null on a new instance until
 * set or read. Unknown field numbers are kept in the extension object.
 */
namespace core.DTStatueInfo {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    private int _iSlot;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"iSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iSlot
    {
      get { return _iSlot; }
      set { _iSlot = value; }
    }
    private int _serverId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    /// <summary>
    /// A long with TwosComplement is an int64 varint: values up to 127 take one byte, each further
    /// seven bits adds a byte, and large or negative values take up to ten bytes.
    /// </summary>
    private long _cid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private string _playerName;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerName
    {
      get { return _playerName; }
      set { _playerName = value; }
    }
    private string _guildName;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guildName
    {
      get { return _guildName; }
      set { _guildName = value; }
    }
    private int _fightPower;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"fightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightPower
    {
      get { return _fightPower; }
      set { _fightPower = value; }
    }
    private int _leaderCard;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"leaderCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leaderCard
    {
      get { return _leaderCard; }
      set { _leaderCard = value; }
    }
    /// <summary>
    /// Encoded like the other ints as a varint, so any int is accepted, with a negative count
    /// costing ten bytes.
    /// </summary>
    private int _voteNum;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"voteNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int voteNum
    {
      get { return _voteNum; }
      set { _voteNum = value; }
    }
    private long _guildID;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"guildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long guildID
    {
      get { return _guildID; }
      set { _guildID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
