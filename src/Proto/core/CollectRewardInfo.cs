/*
 * Declares core.CollectRewardInfo.data, a protobuf-net message of four optional signed 32-bit
 * integers and one string on tags 1 to 5, with 0 and the empty string as defaults.
 */
namespace core.CollectRewardInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _aid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int aid
    {
      get { return _aid; }
      set { _aid = value; }
    }
    /// <summary>
    /// Tag 2 is spelled conditon both in code and in the wire name; the binary format uses only the
    /// tag, so the spelling does not affect encoded data.
    /// </summary>
    private int _conditon;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"conditon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int conditon
    {
      get { return _conditon; }
      set { _conditon = value; }
    }
    /// <summary>
    /// Starts as the empty string rather than null; an empty describe is not written, and a missing
    /// tag 3 leaves it empty.
    /// </summary>
    private string _describe = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"describe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string describe
    {
      get { return _describe; }
      set { _describe = value; }
    }
    private int _rewards;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int rewards
    {
      get { return _rewards; }
      set { _rewards = value; }
    }
    /// <summary>
    /// As with the other ints here, a status of 0 is omitted on write, and a negative one takes ten
    /// bytes.
    /// </summary>
    private int _status;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
