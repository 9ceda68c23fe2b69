/*
 * Defines a protobuf-net message with a repeated list of core.TDMineInfo.data submessages and one
 * optional int. The list has only a getter, so protobuf-net adds decoded entries to the list
 * instance created with the object.
 */
namespace core.GuildTDInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Each element is written as its own length-delimited field 1 record, key byte 0x0A, in list
    /// order. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.TDMineInfo.data> _mines = new global::System.Collections.Generic.List<global::core.TDMineInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mines", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.TDMineInfo.data> mines
    {
      get { return _mines; }
    }
  
    private int _times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int times
    {
      get { return _times; }
      set { _times = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
