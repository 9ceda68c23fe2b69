/*
 * Describes a consume activity with an isOpen flag stored as an int, and begin and end month and
 * day as separate ints. It also has lefetSeconds, three text fields, a required PerdayConsumeType,
 * a list of ConsumeActivityInfo entries and a list of goods ids. Scalars and strings are omitted
 * when at their defaults of 0 or the empty string, and the required type is always written. Wire
 * identity comes from tag numbers, which do not match declaration order here.
 */
namespace ixvetec.S_QueryConsumeActivity {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {

    /// <summary>
    /// Sent as an int rather than a bool. Any non-zero value is written, and 0 is omitted and reads
    /// back as 0.
    /// </summary>
    private int _isOpen = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isOpen {
      get { return _isOpen; }
      set { _isOpen = value; }
    }
    /// <summary>
    /// Declared second but bound to tag 7. Serialization follows tag numbers, so this list is keyed
    /// after the date fields at tags 2 to 5 no matter where it sits in the class.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.ConsumeActivityInfo.data> _infos = new global::System.Collections.Generic.List<core.ConsumeActivityInfo.data>();
    [global::ProtoBuf.ProtoMember(7, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.ConsumeActivityInfo.data> infos {
      get { return _infos; }
    }
  
    /// <summary>
    /// The begin and end dates travel as four independent ints at tags 2 to 5, with no year and no
    /// check that they form a valid date. A month or day of 0 is not written.
    /// </summary>
    private int _beginMonth = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"beginMonth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int beginMonth {
      get { return _beginMonth; }
      set { _beginMonth = value; }
    }

    private int _beginDay = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"beginDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int beginDay {
      get { return _beginDay; }
      set { _beginDay = value; }
    }

    private int _endMonth = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endMonth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int endMonth {
      get { return _endMonth; }
      set { _endMonth = value; }
    }

    private int _endDay = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"endDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int endDay {
      get { return _endDay; }
      set { _endDay = value; }
    }

    /// <summary>
    /// The name lefetSeconds is kept as spelled because it is the contract member name. An unset or
    /// 0 value is not written.
    /// </summary>
    private int _lefetSeconds = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lefetSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lefetSeconds {
      get { return _lefetSeconds; }
      set { _lefetSeconds = value; }
    }

    /// <summary>
    /// DefaultValue("") means an empty title is omitted and a reader gets the empty string from the
    /// field initializer rather than null.
    /// </summary>
    private string _activityTitle = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"activityTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activityTitle {
      get { return _activityTitle; }
      set { _activityTitle = value; }
    }

    /// <summary>
    /// Same rule as activityTitle: an empty string is not sent and reads back as the empty string.
    /// </summary>
    private string _activityName = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"activityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activityName {
      get { return _activityName; }
      set { _activityName = value; }
    }

    /// <summary>
    /// explain follows the same empty-string-default rule.
    /// </summary>
    private string _explain = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"explain", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string explain {
      get { return _explain; }
      set { _explain = value; }
    }

    /// <summary>
    /// Required, so the enum is written even at its zero value. It is the only required scalar in
    /// this message.
    /// </summary>
    private core.ProtoEnum.PerdayConsumeType _type;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.PerdayConsumeType type {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Each goods id is written under its own tag 12 key because the list is not packed. Reading
    /// appends ids in the order they arrive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _goodsIDs = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(12, Name=@"goodsIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> goodsIDs {
      get { return _goodsIDs; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
