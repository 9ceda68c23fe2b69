/*
 * Groups a card's signet entries as a protobuf-net message: a required signet reference id, a
 * repeated list of SignetIndexInfo.data entries, and the required long sid of the owning card.
 * Unmapped fields are kept in the extension store.
 */
namespace core.CardSignetInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _signetRefId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"signetRefId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int signetRefId
    {
      get { return _signetRefId; }
      set { _signetRefId = value; }
    }
    /// <summary>
    /// The getter-only list is filled in place while decoding, so reading into a reused instance
    /// appends. Zero entries produce no bytes for field 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.SignetIndexInfo.data> _infoList = new global::System.Collections.Generic.List<global::core.SignetIndexInfo.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"infoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.SignetIndexInfo.data> infoList
    {
      get { return _infoList; }
    }
  
    private long _cardSid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long cardSid
    {
      get { return _cardSid; }
      set { _cardSid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
