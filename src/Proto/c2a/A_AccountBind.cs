/*
 * protobuf-net contract for a message named "data" with seven optional fields. deviceid, platfrom
 * and the repeated sdkparams use tags 1 to 3, and uid, cid, pid and sid use tags 4 to 7. Wire tags
 * come from ProtoMember, not from declaration order.
 */
namespace c2a.A_AccountBind{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private long _uid;
    /// <summary>
    /// TwosComplement writes the value as a plain varint, so small non-negative ids stay short
    /// while any negative value takes ten bytes. DefaultValue 0 lets the serializer omit the field
    /// when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private long _cid;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private int _pid;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _sid;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sid
    {
      get { return _sid; }
      set { _sid = value; }
    }
    /// <summary>
    /// Starts as "" to match DefaultValue(""), so an unset string is omitted on write and reads
    /// back as "" rather than null.
    /// </summary>
    private string _deviceid = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"deviceid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceid
    {
      get { return _deviceid; }
      set { _deviceid = value; }
    }
    private string _platfrom = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"platfrom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string platfrom
    {
      get { return _platfrom; }
      set { _platfrom = value; }
    }
    /// <summary>
    /// Repeated field with no setter: the list is created once per instance, and deserialization
    /// adds items into it. Merging into an existing object therefore appends to its entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _sdkparams = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"sdkparams", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> sdkparams
    {
      get { return _sdkparams; }
    }
  
    /// <summary>
    /// Holds fields with unknown tags so they survive a read and write round trip; it is created on
    /// demand when createIfMissing is true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
