/*
 * Two optional 32-bit integers, ID under tag 1 and status under tag 2, each a varint left out when
 * zero.
 */
namespace core.RichRisk
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardStatus")]
  public partial class RewardStatus : global::ProtoBuf.IExtensible
  {
    public RewardStatus() {}
    
    private int _ID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private int _status;
    /// <summary>
    /// status is stored as a plain int with no enum or range check; a status of 0 is never written
    /// and reads back as 0 when missing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
