/*
 * Holds one optional int32, cardID, under tag 1. It defaults to 0 and is skipped at 0, and a
 * negative id costs ten bytes because of the TwosComplement varint.
 */
namespace ixvetec.C_TreasureSelectCard {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _cardID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cardID {
      get { return _cardID; }
      set { _cardID = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
