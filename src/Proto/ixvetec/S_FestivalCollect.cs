/*
 * Protobuf-net message with one repeated field, tag 1, of nested status messages. The list exists
 * from construction and has no setter, and deserialization appends each received element, so an
 * empty payload leaves an empty list rather than null.
 */
namespace ixvetec.S_FestivalCollect
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private readonly global::System.Collections.Generic.List<global::core.FestivalCollectStatus.data> _status = new global::System.Collections.Generic.List<global::core.FestivalCollectStatus.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.FestivalCollectStatus.data> status
    {
      get { return _status; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
