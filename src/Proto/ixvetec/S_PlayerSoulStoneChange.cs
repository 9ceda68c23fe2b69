/*
 * Protobuf-net message carrying one optional int, soulStone, under field 1.
 */
namespace ixvetec.S_PlayerSoulStoneChange
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Zero, the declared default, is left off the wire. A value of 130 needs two varint bytes,
    /// 0x82 0x01, after the 0x08 tag.
    /// </summary>
    private int _soulStone;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"soulStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int soulStone
    {
      get { return _soulStone; }
      set { _soulStone = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
