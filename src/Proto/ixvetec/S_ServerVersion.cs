/*
 * Declares a protobuf message named data that holds four long values: dstOffset, openServer, time
 * and timezoneRawOffset, under fields 1 to 4. Each one is skipped when it is 0, so a receiver
 * reads any missing value as 0.
 */
namespace ixvetec.S_ServerVersion
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// A signed long varint. Any negative value takes ten bytes, because TwosComplement does not
    /// zigzag encode.
    /// </summary>
    private long _dstOffset;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dstOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long dstOffset
    {
      get { return _dstOffset; }
      set { _dstOffset = value; }
    }
    private long _openServer;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"openServer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long openServer
    {
      get { return _openServer; }
      set { _openServer = value; }
    }
    /// <summary>
    /// Written only when it is nonzero. A time of 0 is indistinguishable from one that was never
    /// sent.
    /// </summary>
    private long _time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// The same encoding applies as for dstOffset, under field 4.
    /// </summary>
    private long _timezoneRawOffset;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timezoneRawOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long timezoneRawOffset
    {
      get { return _timezoneRawOffset; }
      set { _timezoneRawOffset = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
