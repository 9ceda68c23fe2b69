/*
 * Holds a second activity message with the same four required header fields, numbered 1 to 4,
 * followed by seven optional int fields numbered 5 to 11. Fields that share a name with the DC
 * activity message do not share its numbers: elementLvOpen is 7 here and 5 there, endlessLvOpen 9
 * against 6, so values must be moved between the two by name, not by field number. Required fields
 * are always written; optional ones start at 0 and are omitted at 0. Unknown field numbers go to
 * the extension object.
 */
namespace core.DDActivityInfo {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    private int _aid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aid
    {
      get { return _aid; }
      set { _aid = value; }
    }
    /// <summary>
    /// No initializer, so title is null on a new instance until it is assigned or read.
    /// </summary>
    private string _title;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    private int _beginTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beginTime
    {
      get { return _beginTime; }
      set { _beginTime = value; }
    }
    private int _endTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    /// <summary>
    /// Fields 5 to 11 are optional varints with default 0: a 0 and an absent field decode the same,
    /// and a negative value encodes in ten bytes.
    /// </summary>
    private int _normalLvOpen = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"normalLvOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int normalLvOpen
    {
      get { return _normalLvOpen; }
      set { _normalLvOpen = value; }
    }
    private int _eliteLvOpen = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"eliteLvOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int eliteLvOpen
    {
      get { return _eliteLvOpen; }
      set { _eliteLvOpen = value; }
    }
    private int _elementLvOpen = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"elementLvOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int elementLvOpen
    {
      get { return _elementLvOpen; }
      set { _elementLvOpen = value; }
    }
    private int _goldChestOpen = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"goldChestOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int goldChestOpen
    {
      get { return _goldChestOpen; }
      set { _goldChestOpen = value; }
    }
    private int _endlessLvOpen = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"endlessLvOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int endlessLvOpen
    {
      get { return _endlessLvOpen; }
      set { _endlessLvOpen = value; }
    }
    private int _trialLvOpen = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"trialLvOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int trialLvOpen
    {
      get { return _trialLvOpen; }
      set { _trialLvOpen = value; }
    }
    /// <summary>
    /// Field 11 is the highest number declared here; any other number that arrives on the wire
    /// lands in the extension object instead of a property.
    /// </summary>
    private int _tjarenaOpen = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"tjarenaOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int tjarenaOpen
    {
      get { return _tjarenaOpen; }
      set { _tjarenaOpen = value; }
    }
    /// <summary>
    /// Null until protobuf-net requests it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
