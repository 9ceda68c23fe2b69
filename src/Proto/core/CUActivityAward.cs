/*
 * Declares core.CUActivityAward.data, a protobuf-net message of three optional signed 32-bit
 * integers on tags 1 to 3, all defaulting to 0.
 */
namespace core.CUActivityAward
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _awardID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"awardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int awardID
    {
      get { return _awardID; }
      set { _awardID = value; }
    }
    /// <summary>
    /// Despite the plural name, itemList is a single int on tag 2, not a repeated field, so it
    /// holds one number rather than a list of items.
    /// </summary>
    private int _itemList;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int itemList
    {
      get { return _itemList; }
      set { _itemList = value; }
    }
    /// <summary>
    /// Zero is the default and is not written, so a status of 0 cannot be told apart from a missing
    /// one.
    /// </summary>
    private int _status;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
