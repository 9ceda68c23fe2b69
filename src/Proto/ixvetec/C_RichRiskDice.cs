/*
 * Holds a flag, useLuckyDice, and an integer, number, as fields 1 and 2 of a protobuf-net message
 * named data.
 */
namespace ixvetec.C_RichRiskDice {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private bool _useLuckyDice;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useLuckyDice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool useLuckyDice {
      get { return _useLuckyDice; }
      set { _useLuckyDice = value; }
    }

    /// <summary>
    /// number does not depend on useLuckyDice here. With useLuckyDice false and number 0, both
    /// match their defaults and the encoded message is zero bytes long.
    /// </summary>
    private int _number;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int number {
      get { return _number; }
      set { _number = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
