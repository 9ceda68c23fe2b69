/*
 * Holds five optional fields: a code string, a list of core.EntertainInfo.data entries, and three
 * scalars, lv10Count, success and useTimes. protobuf-net fills the history list in place and
 * leaves any absent scalar at its declared default.
 */
namespace ixvetec.S_EntertainCode
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Sent as length-prefixed UTF-8 and left out when equal to its DefaultValue.
    /// </summary>
    private string _code = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string code
    {
      get { return _code; }
      set { _code = value; }
    }
    /// <summary>
    /// Field 2 repeats one nested message per entry. The list is never null, and merging into a
    /// reused instance appends new history entries after the old ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.EntertainInfo.data> _history = new global::System.Collections.Generic.List<global::core.EntertainInfo.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"history", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.EntertainInfo.data> history
    {
      get { return _history; }
    }
  
    private int _lv10Count;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lv10Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int lv10Count
    {
      get { return _lv10Count; }
      set { _lv10Count = value; }
    }
    /// <summary>
    /// False is the default and is not sent, so an absent field 4 reads as false.
    /// </summary>
    private bool _success;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }
    /// <summary>
    /// An int counter in field 5: a value of 0 is dropped on encode, while 200 takes two varint
    /// bytes.
    /// </summary>
    private int _useTimes;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"useTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int useTimes
    {
      get { return _useTimes; }
      set { _useTimes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
