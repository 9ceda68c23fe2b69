/*
 * Three optional 32-bit integers for protobuf-net, each written as a varint under tags 1 to 3 and
 * omitted when zero.
 */
namespace core.PrizeGroup
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _days;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int days
    {
      get { return _days; }
      set { _days = value; }
    }
    private int _prizeList;
    /// <summary>
    /// prizeList is a single int, not a repeated field, so a message carries one value under tag 2.
    /// When the same tag appears twice in the input, protobuf reading keeps the last value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int prizeList
    {
      get { return _prizeList; }
      set { _prizeList = value; }
    }
    private int _status;
    /// <summary>
    /// status is stored unchecked; zero is both the default and what a missing tag 3 reads as.
    /// </summary>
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
