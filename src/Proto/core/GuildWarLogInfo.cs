/*
 * Defines a protobuf-net message made of four free-form strings, an int and an enum. The strings
 * are generic slots, and nothing in this class ties their content to type; the code that fills
 * them decides what they hold. Defaults are empty strings, zero and GuildWarLogType_None, and
 * values equal to these defaults are not written.
 */
namespace core.GuildWarLogInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Each paramN starts empty. An empty slot is not written, so readers cannot tell an empty
    /// string from one that was never set.
    /// </summary>
    private string _param1 = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    private string _param2 = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string param2
    {
      get { return _param2; }
      set { _param2 = value; }
    }
    private string _param3 = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string param3
    {
      get { return _param3; }
      set { _param3 = value; }
    }
    private string _param4 = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string param4
    {
      get { return _param4; }
      set { _param4 = value; }
    }
    /// <summary>
    /// An int, so it holds at most 2147483647. Zero is the default and is omitted.
    /// </summary>
    private int _time;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// Starts at GuildWarLogType_None, so an absent field 6 reads back as that member.
    /// </summary>
    private global::core.ProtoEnum.GuildWarLogType _type = global::core.ProtoEnum.GuildWarLogType.GuildWarLogType_None;
    /// <summary>
    /// The enum is written as the varint of its underlying integer value, after key byte 0x30.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.GuildWarLogType.GuildWarLogType_None)]
    public global::core.ProtoEnum.GuildWarLogType type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
