/*
 * Declares core.Balance.item, a protobuf-net message of five optional signed 32-bit integers
 * tagged 1 to 5, each encoded as a plain varint and defaulting to 0.
 */
namespace core.Balance
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"item")]
  public partial class item : global::ProtoBuf.IExtensible
  {
    public item() {}
    
    /// <summary>
    /// Starts at 0, the declared default; protobuf-net does not write a field equal to its
    /// DefaultValue, so a count of 0 and a missing count decode the same.
    /// </summary>
    private int _count;
    /// <summary>
    /// TwosComplement is the standard varint: a small non-negative number takes one byte, but any
    /// negative value, such as -1, takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private int _index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private int _sequence;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int sequence
    {
      get { return _sequence; }
      set { _sequence = value; }
    }
    private int _times;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int times
    {
      get { return _times; }
      set { _times = value; }
    }
    private int _uniformId;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"uniformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int uniformId
    {
      get { return _uniformId; }
      set { _uniformId = value; }
    }
    /// <summary>
    /// Keeps fields with tags other than 1–5 so they are written back when the object is serialised
    /// again; stays null until GetExtensionObject is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
