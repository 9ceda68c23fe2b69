/*
 * Holds a name string under tag 1 and a core.ProtoEnum.FriendResult named res under tag 2; an
 * empty name is not written.
 */
namespace ixvetec.S_AddToBlacklist
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private string _name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// res starts at FRIENDRESULT_NONE, which is also its default, so that value is never written
    /// and an absent tag 2 reads back as FRIENDRESULT_NONE. The enum goes out as a varint of its
    /// underlying number.
    /// </summary>
    private global::core.ProtoEnum.FriendResult _res = global::core.ProtoEnum.FriendResult.FRIENDRESULT_NONE;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.FriendResult.FRIENDRESULT_NONE)]
    public global::core.ProtoEnum.FriendResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
