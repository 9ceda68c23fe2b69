/*
 * Defines an activity message in which all five fields are required: an id, a title, begin and end
 * times and an openDay number. None has an initializer or DefaultValue, so each is written on
 * every serialize, zeros included, and title is null on a new instance until assigned or read.
 */
namespace core.DRActivityInfo {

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
    /// Required here, unlike the optional openDay at field 4 of DailyRechargeAward, so it is sent
    /// even when it is 0.
    /// </summary>
    private int _openDay;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"openDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int openDay
    {
      get { return _openDay; }
      set { _openDay = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
