/*
 * Defines a note on a statue as a protobuf message of six required fields: a note id, its text, a
 * server id, a long cid, a player name and an agree count. All fields are written on every
 * serialize, and the two strings are null on a new instance until set or read.
 */
namespace core.DTStatueNote {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    private int _noteId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"noteId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int noteId
    {
      get { return _noteId; }
      set { _noteId = value; }
    }
    private string _content;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    private int _serverId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    /// <summary>
    /// cid is field 4 here but field 3 in DTStatueInfo; both are int64 varints, so a payload
    /// decodes correctly only with the class that matches its message.
    /// </summary>
    private long _cid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private string _playerName;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerName
    {
      get { return _playerName; }
      set { _playerName = value; }
    }
    private int _agreeNum;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"agreeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int agreeNum
    {
      get { return _agreeNum; }
      set { _agreeNum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
