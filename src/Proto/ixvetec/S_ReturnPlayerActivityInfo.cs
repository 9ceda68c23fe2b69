/*
 * Declares a protobuf message named data whose only content is a repeated list of nested
 * PrizeGroup messages under field 1.
 */
namespace ixvetec.S_ReturnPlayerActivityInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Each group is written as a separate length-delimited field 1 entry. Decoding into a reused
    /// instance appends to whatever groups remain.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.PrizeGroup.data> _prizeList = new global::System.Collections.Generic.List<global::core.PrizeGroup.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.PrizeGroup.data> prizeList
    {
      get { return _prizeList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
