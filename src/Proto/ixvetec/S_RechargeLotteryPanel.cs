/*
 * Protobuf-net message pairing one optional RLActivityInfo data message at field 1 with a repeated
 * list of RLActivityLottery data messages at field 2.
 */
namespace ixvetec.S_RechargeLotteryPanel
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Null by default, so info is written only when set and stays null if field 1 (tag 0x0A) is
    /// missing. Callers must handle null.
    /// </summary>
    private global::core.RLActivityInfo.data _info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.RLActivityInfo.data info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// Each lottery is a separate record tagged 0x12. The list is getter-only and is filled in
    /// place while reading.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.RLActivityLottery.data> _lotterys = new global::System.Collections.Generic.List<global::core.RLActivityLottery.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"lotterys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.RLActivityLottery.data> lotterys
    {
      get { return _lotterys; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
