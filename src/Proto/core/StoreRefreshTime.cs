/*
 * Pairs a remaining-seconds count with a long timestamp, a type and a flushIcon int, all optional
 * varints on fields 1 to 4.
 */
namespace core.StoreRefreshTime
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// remainsec and timestamp are stored independently, and the class does not derive one from the
    /// other. A sender must keep them consistent itself.
    /// </summary>
    private int _remainsec;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"remainsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int remainsec
    {
      get { return _remainsec; }
      set { _remainsec = value; }
    }
    private long _timestamp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private int _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// flushIcon is an int, not a bool, so any value is kept. Zero equals the default and is
    /// omitted.
    /// </summary>
    private int _flushIcon;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"flushIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int flushIcon
    {
      get { return _flushIcon; }
      set { _flushIcon = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
