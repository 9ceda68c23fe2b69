/*
 * Protobuf-net message with one optional int, flameGold, under field 1.
 */
namespace ixvetec.S_PlayerFlameGoldChange
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Values of 128 or more need two varint bytes; for example, 300 becomes 0x08 0xAC 0x02. Zero
    /// is dropped on write.
    /// </summary>
    private int _flameGold;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"flameGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int flameGold
    {
      get { return _flameGold; }
      set { _flameGold = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
