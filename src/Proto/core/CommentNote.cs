/*
 * Declares core.CommentNote.data, a protobuf-net message pairing a signed 32-bit noteId on tag 1
 * with a signed 64-bit agreeNum on tag 2.
 */
namespace core.CommentNote
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _noteId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"noteId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int noteId
    {
      get { return _noteId; }
      set { _noteId = value; }
    }
    /// <summary>
    /// The 64-bit type holds values beyond the int range; like noteId, it defaults to 0 and is not
    /// written when 0.
    /// </summary>
    private long _agreeNum;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"agreeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long agreeNum
    {
      get { return _agreeNum; }
      set { _agreeNum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
