/*
 * Protobuf-net message with an optional string (tag 1), int (tag 2) and bool (tag 3). Each field
 * is omitted on write when equal to its default and restored to that default on read, so a false
 * success is never written, and a missing tag 3 also reads as false.
 */
namespace ixvetec.S_KaKaoFriendInvite
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Initialized to the declared default rather than null, so reading ID never yields null unless
    /// a caller assigns null.
    /// </summary>
    private string _ID = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private int _inviteTimes;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inviteTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int inviteTimes
    {
      get { return _inviteTimes; }
      set { _inviteTimes = value; }
    }
    private bool _success;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
