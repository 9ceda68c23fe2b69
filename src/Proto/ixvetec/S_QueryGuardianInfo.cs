/*
 * Defines a protobuf-net contract named data that carries one repeated list of nested guardian
 * messages under tag 1.
 */
namespace ixvetec.S_QueryGuardianInfo {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The list is readonly and starts empty. Deserialization adds items to it and never replaces
    /// it, so it is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.GuardianInfo.data> _guardianInfo = new global::System.Collections.Generic.List<core.GuardianInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"guardianInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.GuardianInfo.data> guardianInfo {
      get { return _guardianInfo; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
