/*
 * Defines a protobuf-net contract named data with a required nested tower message, three repeated
 * lists of 64-bit values and a repeated list of nested card messages.
 */
namespace ixvetec.S_QueryLevelTowerInfo {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// battleTeam and reserveTeam are separate repeated fields under tags 2 and 3. Nothing here
    /// stops the same value from appearing in both, and each list starts empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _battleTeam = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(2, Name=@"battleTeam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> battleTeam {
      get { return _battleTeam; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _reserveTeam = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(3, Name=@"reserveTeam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> reserveTeam {
      get { return _reserveTeam; }
    }
  
    /// <summary>
    /// Declared after tags 2 and 3 but matched by tag 1. IsRequired means it is always written, and
    /// it is null on a new instance.
    /// </summary>
    private core.LevelTowerInfo.data _info;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.LevelTowerInfo.data info {
      get { return _info; }
      set { _info = value; }
    }

    private readonly global::System.Collections.Generic.List<core.EndlessCardInfo.data> _cardInfos = new global::System.Collections.Generic.List<core.EndlessCardInfo.data>();
    [global::ProtoBuf.ProtoMember(4, Name=@"cardInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.EndlessCardInfo.data> cardInfos {
      get { return _cardInfos; }
    }

    /// <summary>
    /// deadCards, at tag 5, is written unpacked with one key and one varint per value, so a list of
    /// three ids repeats the one-byte key three times.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _deadCards = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(5, Name=@"deadCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> deadCards {
      get { return _deadCards; }
    }

    /// <summary>
    /// Keeps fields with unknown tags so they survive reserialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
