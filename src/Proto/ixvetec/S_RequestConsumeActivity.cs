/*
 * Declares a protobuf message named data that holds an optional nested ConsumeActivityInfo message
 * and a success flag.
 */
namespace ixvetec.S_RequestConsumeActivity
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Stays null when field 1 is absent. Nothing here ties it to success, so readers must check it
    /// independently.
    /// </summary>
    private global::core.ConsumeActivityInfo.data _info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.ConsumeActivityInfo.data info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// false equals the DefaultValue, so a false result is sent as no field 2 at all, while true is
    /// written as varint 1.
    /// </summary>
    private bool _success;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
