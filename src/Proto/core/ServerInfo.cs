/*
 * Carries one server entry as a protobuf message named data: a domain name, an id, load, name,
 * open time, port and status, on fields 1 to 7. All members are optional scalars with zero or
 * empty defaults. A value equal to its default is left off the wire, so a receiver cannot tell an
 * explicit zero port from a missing one.
 */
namespace core.ServerInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Defaults to the empty string, so a freshly built object never returns null here. Assigning
    /// null through the setter is still possible.
    /// </summary>
    private string _domainName = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"domainName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string domainName
    {
      get { return _domainName; }
      set { _domainName = value; }
    }
    private int _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _load;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"load", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int load
    {
      get { return _load; }
      set { _load = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Stored as a long varint. The code does not say which clock or unit opentime uses, so the
    /// value is passed through unchanged.
    /// </summary>
    private long _opentime;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"opentime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long opentime
    {
      get { return _opentime; }
      set { _opentime = value; }
    }
    /// <summary>
    /// Stored as an int with no range check, so values outside 0 to 65535 are accepted and sent.
    /// </summary>
    private int _port;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int port
    {
      get { return _port; }
      set { _port = value; }
    }
    private int _status;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
