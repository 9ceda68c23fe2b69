/*
 * Protobuf-net message carrying a repeated list of ints, buttonStatus, at field 1.
 */
namespace ixvetec.S_RefreshButtonStatus
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// The list is not marked packed, so each entry is written with its own tag: [3, 0] becomes
    /// 0x08 0x03 0x08 0x00. Zero entries are kept, unlike zero in a single optional field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _buttonStatus = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"buttonStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buttonStatus
    {
      get { return _buttonStatus; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
