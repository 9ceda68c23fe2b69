/*
 * A protobuf-net message wrapping one optional nested award object at tag 1.
 */
namespace ixvetec.S_UpdateClientUpdateAward
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Stays null when tag 1 is absent, so check award for null before using it. A null award is
    /// skipped when writing.
    /// </summary>
    private global::core.CUActivityAward.data _award = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.CUActivityAward.data award
    {
      get { return _award; }
      set { _award = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
