/*
 * Defines a flat protobuf-net message of five optional int fields numbered 1 to 5, each with a
 * plain getter and setter over a private field. All use TwosComplement varints with a default of
 * 0. A zero field is omitted, so an instance whose fields are all zero serialises to no bytes
 * apart from any stored extension fields.
 */
namespace core.ORActivityAward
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
    /// A single int under field 2, not a repeated field, so it holds one value.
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
    /// Varint size grows with the value: 100 takes one byte, 1000 takes two, and any negative value
    /// takes ten.
    /// </summary>
    private int _recharge;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int recharge
    {
      get { return _recharge; }
      set { _recharge = value; }
    }
    /// <summary>
    /// Another plain int. Zero is indistinguishable from absent after a round trip.
    /// </summary>
    private int _selectItem;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"selectItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int selectItem
    {
      get { return _selectItem; }
      set { _selectItem = value; }
    }
    /// <summary>
    /// A raw int; this class neither checks its values nor names them.
    /// </summary>
    private int _status;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
