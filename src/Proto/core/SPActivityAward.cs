/*
 * Holds one activity award record as a protobuf-net message named data. It carries an int aid, a
 * string title, four long time values and an int awards on field numbers 1 to 7. Every member is
 * an optional scalar. protobuf-net skips writing any member whose value equals its DefaultValue,
 * so a zero or empty value reads back the same as an absent field. Fields that arrive with numbers
 * not listed here are kept in the extension object.
 */
namespace core.SPActivityAward
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Field 1 is written as a plain varint because of TwosComplement, so a negative aid takes ten
    /// bytes on the wire.
    /// </summary>
    private int _aid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int aid
    {
      get { return _aid; }
      set { _aid = value; }
    }
    /// <summary>
    /// Starts as the empty string, which matches its DefaultValue, so a title that was never set
    /// reads back as empty and is not written.
    /// </summary>
    private string _title = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    /// <summary>
    /// The four long time fields, 3 to 6, are stored exactly as given. No unit or ordering check is
    /// applied, so beginTime may be later than endTime without error.
    /// </summary>
    private long _beginTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long beginTime
    {
      get { return _beginTime; }
      set { _beginTime = value; }
    }
    private long _endTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private long _acceptBeginTime;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"acceptBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long acceptBeginTime
    {
      get { return _acceptBeginTime; }
      set { _acceptBeginTime = value; }
    }
    private long _acceptEndTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"acceptEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long acceptEndTime
    {
      get { return _acceptEndTime; }
      set { _acceptEndTime = value; }
    }
    private int _awards;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int awards
    {
      get { return _awards; }
      set { _awards = value; }
    }
    /// <summary>
    /// Holds fields read from the wire that match no member here. Extensible.GetExtensionObject
    /// creates this object lazily, only when createIfMissing is true. Those fields survive a read
    /// followed by a rewrite.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
