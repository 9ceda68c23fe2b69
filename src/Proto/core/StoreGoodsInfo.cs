/*
 * Describes one store item as five optional scalars: count, id, a daily refresh flag, timeLeft and
 * uniqueId, on fields 1 to 5. Any of them left at zero or false is dropped when writing.
 */
namespace core.StoreGoodsInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private int _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// A bool carried as varint 0 or 1; only true is written.
    /// </summary>
    private bool _isDailyRefresh;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isDailyRefresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isDailyRefresh
    {
      get { return _isDailyRefresh; }
      set { _isDailyRefresh = value; }
    }
    private int _timeLeft;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timeLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int timeLeft
    {
      get { return _timeLeft; }
      set { _timeLeft = value; }
    }
    /// <summary>
    /// uniqueId and id are separate fields, and nothing in this class makes uniqueId differ between
    /// entries.
    /// </summary>
    private int _uniqueId;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"uniqueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int uniqueId
    {
      get { return _uniqueId; }
      set { _uniqueId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
