/*
 * A protobuf-net message with two repeated fields, string IDs at tag 1 and int button statuses at
 * tag 2, plus two optional int counters at tags 3 and 4. Nothing here ties the two lists' lengths
 * together, so check both counts before indexing one by the other's position.
 */
namespace ixvetec.S_UpLoadingKaKaoInviteList
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private readonly global::System.Collections.Generic.List<string> _ID = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> ID
    {
      get { return _ID; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _buttonStatus = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// TwosComplement writes each int as a plain varint, so a negative status costs ten bytes on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"buttonStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buttonStatus
    {
      get { return _buttonStatus; }
    }
  
    private int _inviteTimes;
    /// <summary>
    /// IsRequired is false and the default is 0, so a zero count is left off the wire and an absent
    /// one reads back as 0. A sent 0 and a missing field can't be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inviteTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int inviteTimes
    {
      get { return _inviteTimes; }
      set { _inviteTimes = value; }
    }
    private int _successInviteTimes;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"successInviteTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int successInviteTimes
    {
      get { return _successInviteTimes; }
      set { _successInviteTimes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
