/*
 * Protobuf-net message with three optional varint numbers: cardLevel and cardStage as ints at
 * fields 1 and 3, and cardSid as a long at field 2.
 */
namespace ixvetec.S_RedUpgrade_UpdateLevel
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// cardLevel is tagged 0x08, and a level of 0 is not written.
    /// </summary>
    private int _cardLevel;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int cardLevel
    {
      get { return _cardLevel; }
      set { _cardLevel = value; }
    }
    /// <summary>
    /// cardSid is a 64-bit value, and varint encoding takes up to ten bytes. A large positive id
    /// such as 2^40 needs six bytes after tag 0x10.
    /// </summary>
    private long _cardSid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long cardSid
    {
      get { return _cardSid; }
      set { _cardSid = value; }
    }
    /// <summary>
    /// cardStage is tagged 0x18 and, like the other two members, reads back as 0 when absent.
    /// </summary>
    private int _cardStage;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cardStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int cardStage
    {
      get { return _cardStage; }
      set { _cardStage = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
