/*
 * Protobuf-net message wrapping a repeated list of PlayerIcon data messages at field 1.
 */
namespace ixvetec.S_PlayerIconList
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// This is a read-only reference, so deserializing appends entries here rather than replacing
    /// the list. Each entry is a length-delimited record tagged 0x0A, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.PlayerIcon.data> _pilst = new global::System.Collections.Generic.List<global::core.PlayerIcon.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"pilst", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.PlayerIcon.data> pilst
    {
      get { return _pilst; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
