/*
 * Protobuf-net message carrying one optional int, pupupGift, under field 1.
 */
namespace ixvetec.S_PopupGiftBuySuccess
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Binary encoding identifies this member only by field number 1 (tag 0x08), not by its name.
    /// The default 0 is omitted when written.
    /// </summary>
    private int _pupupGift;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pupupGift", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int pupupGift
    {
      get { return _pupupGift; }
      set { _pupupGift = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
