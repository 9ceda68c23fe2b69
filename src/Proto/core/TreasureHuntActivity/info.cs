/*
 * Carries the state of one hunt activity as a protobuf-net message: an id, a start and end time,
 * three counters, a title and two award lists. Scalars and the title are optional, with zero or
 * the empty string as the default, so those values are not written and a reader sees them as
 * defaults. The two lists are created once with the object and have no setters, so the serializer
 * and callers fill them in place.
 */
namespace core.TreasureHuntActivity
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"info")]
  public partial class info : global::ProtoBuf.IExtensible
  {
    public info() {}
    
    private int _aid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int aid
    {
      get { return _aid; }
      set { _aid = value; }
    }
    /// <summary>
    /// Written as a plain varint (TwosComplement), so small positive values take few bytes and a
    /// negative value takes ten.
    /// </summary>
    private long _beginTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long beginTime
    {
      get { return _beginTime; }
      set { _beginTime = value; }
    }
    private long _endTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private int _freeNum;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"freeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int freeNum
    {
      get { return _freeNum; }
      set { _freeNum = value; }
    }
    private int _huntedNum;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"huntedNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int huntedNum
    {
      get { return _huntedNum; }
      set { _huntedNum = value; }
    }
    private int _limitNum;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"limitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int limitNum
    {
      get { return _limitNum; }
      set { _limitNum = value; }
    }
    /// <summary>
    /// Never null, because the list is built here and only its contents change. Each entry is
    /// written as a length-prefixed nested huntNumAward under tag 7, and reading adds entries to
    /// whatever the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.TreasureHuntActivity.huntNumAward> _numAwards = new global::System.Collections.Generic.List<global::core.TreasureHuntActivity.huntNumAward>();
    [global::ProtoBuf.ProtoMember(7, Name=@"numAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.TreasureHuntActivity.huntNumAward> numAwards
    {
      get { return _numAwards; }
    }
  
    private readonly global::System.Collections.Generic.List<global::core.TreasureHuntActivity.huntRankAward> _rankAwards = new global::System.Collections.Generic.List<global::core.TreasureHuntActivity.huntRankAward>();
    [global::ProtoBuf.ProtoMember(8, Name=@"rankAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.TreasureHuntActivity.huntRankAward> rankAwards
    {
      get { return _rankAwards; }
    }
  
    /// <summary>
    /// Starts as the empty string, so a fresh message never has null here; an empty title is
    /// skipped on write.
    /// </summary>
    private string _title = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    /// <summary>
    /// Holds fields whose tags this contract does not know, so they survive a read and re-write;
    /// GetExtensionObject creates it lazily, and only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
