/*
 * Protobuf-net message with an optional long (tag 1) and a repeated nested-message list (tag 2).
 * An endTime of 0 is not written and a missing one reads back as 0, so 0 also stands for absent.
 */
namespace ixvetec.S_GroupBuyingPanel
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private long _endTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    /// <summary>
    /// The list has only a getter: elements from the wire are appended in order, and merging a
    /// second payload adds to the existing items.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.GroupBuyingActivity.data> _info = new global::System.Collections.Generic.List<global::core.GroupBuyingActivity.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.GroupBuyingActivity.data> info
    {
      get { return _info; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
