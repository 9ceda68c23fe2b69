/*
 * Protobuf-net message carrying one optional int, friendship, as field 1.
 */
namespace ixvetec.S_PlayerFriendshipChange
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Reading a message without field 1 leaves the backing field at 0, which is also why 0 is
    /// never written.
    /// </summary>
    private int _friendship;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friendship", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int friendship
    {
      get { return _friendship; }
      set { _friendship = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
