/*
 * A protobuf-net message carrying a list of int rune ids at tag 1 and a long sId at tag 2.
 */
namespace ixvetec.S_UpdateCardRuneList
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Ids are added in the order they are read. Duplicates are kept as sent, and nothing here
    /// deduplicates or sorts the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _runeIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"runeIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> runeIds
    {
      get { return _runeIds; }
    }
  
    private long _sId;
    /// <summary>
    /// A 64-bit value. An sId of 0 is not written, and a missing one reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long sId
    {
      get { return _sId; }
      set { _sId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
