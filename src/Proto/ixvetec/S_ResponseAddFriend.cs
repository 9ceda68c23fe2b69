/*
 * Declares a protobuf message named data that holds a long cid, a FriendResult res and an int
 * type, under fields 1 to 3.
 */
namespace ixvetec.S_ResponseAddFriend
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// A cid of 0 matches the default and is left out of the output.
    /// </summary>
    private long _cid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    /// <summary>
    /// Defaults to FRIENDRESULT_NONE. A message without field 2 decodes to that member, not to a
    /// success or error value.
    /// </summary>
    private global::core.ProtoEnum.FriendResult _res = global::core.ProtoEnum.FriendResult.FRIENDRESULT_NONE;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.FriendResult.FRIENDRESULT_NONE)]
    public global::core.ProtoEnum.FriendResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// A plain varint under field 3. Any negative type costs ten bytes, because TwosComplement does
    /// not zigzag encode.
    /// </summary>
    private int _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
