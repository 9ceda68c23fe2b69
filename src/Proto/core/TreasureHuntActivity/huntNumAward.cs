/*
 * Describes one entry of a hunt reward track as a protobuf-net message with three optional varint
 * ints; `info` keeps a list of these under tag 7. Each field carries DefaultValue(0) and is not
 * required, so a zero is left off the wire and reads back as zero. A missing field and an explicit
 * zero therefore look the same to the receiver.
 */
namespace core.TreasureHuntActivity
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"huntNumAward")]
  public partial class huntNumAward : global::ProtoBuf.IExtensible
  {
    public huntNumAward() {}
    
    private int _fetchStatus;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fetchStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int fetchStatus
    {
      get { return _fetchStatus; }
      set { _fetchStatus = value; }
    }
    /// <summary>
    /// Holds one int, not a collection, despite its name.
    /// </summary>
    private int _itemList;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int itemList
    {
      get { return _itemList; }
      set { _itemList = value; }
    }
    private int _num;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
