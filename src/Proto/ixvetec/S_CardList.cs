/*
 * Returns a list of core.CardInfo.data messages in field 1 alongside a success flag in field 2.
 */
namespace ixvetec.S_CardList
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Getter-only and allocated up front, so an absent field 1 yields an empty list, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.CardInfo.data> _cards = new global::System.Collections.Generic.List<global::core.CardInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.CardInfo.data> cards
    {
      get { return _cards; }
    }
  
    /// <summary>
    /// Defaults to false, and false is not written, so a payload without field 2 decodes as false.
    /// Only true costs bytes on the wire.
    /// </summary>
    private bool _success;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
