/*
 * Carries a repeated int list, prizeRefIds, and an enum, giveType, as a protobuf-net message.
 */
namespace ixvetec.C_GivePrize {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<int> _prizeRefIds = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Each ref id is written separately under tag 1, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"prizeRefIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> prizeRefIds {
      get { return _prizeRefIds; }
    }

    private core.ProtoEnum.GivePrizeType _giveType;
    /// <summary>
    /// IsRequired true with no DefaultValue means giveType is always written, even when it is 0,
    /// unlike the optional fields in the other messages.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"giveType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GivePrizeType giveType {
      get { return _giveType; }
      set { _giveType = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
