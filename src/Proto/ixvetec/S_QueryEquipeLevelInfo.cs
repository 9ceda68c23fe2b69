/*
 * Defines a protobuf-net contract named data whose single payload is a repeated list of nested
 * level messages under tag 1.
 */
namespace ixvetec.S_QueryEquipeLevelInfo {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The list is get-only and starts empty, so readers can iterate over it without a null check.
    /// Decoded items are appended to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.EquipeDropLevelInfo.data> _levelInfo = new global::System.Collections.Generic.List<core.EquipeDropLevelInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"levelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.EquipeDropLevelInfo.data> levelInfo {
      get { return _levelInfo; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
