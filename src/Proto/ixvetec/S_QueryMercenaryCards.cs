/*
 * Defines a protobuf-net contract named data whose only payload is a repeated list of nested
 * mercenary messages under tag 1.
 */
namespace ixvetec.S_QueryMercenaryCards {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The list is readonly and created empty. Deserialization adds entries to it and never
    /// replaces it, so callers never see null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.MercenaryInfo.data> _mercenarys = new global::System.Collections.Generic.List<core.MercenaryInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mercenarys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.MercenaryInfo.data> mercenarys {
      get { return _mercenarys; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
