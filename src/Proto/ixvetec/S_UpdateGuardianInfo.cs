/*
 * A protobuf-net message wrapping one optional nested guardian info object at tag 1.
 */
namespace ixvetec.S_UpdateGuardianInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Null unless tag 1 is present. A non-null value is written as a length-prefixed nested
    /// message.
    /// </summary>
    private global::core.GuardianInfo.data _guardianInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guardianInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.GuardianInfo.data guardianInfo
    {
      get { return _guardianInfo; }
      set { _guardianInfo = value; }
    }
    /// <summary>
    /// Created on first request with createIfMissing. It keeps undeclared fields so they are
    /// written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
