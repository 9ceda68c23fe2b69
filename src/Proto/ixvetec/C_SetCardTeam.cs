/*
 * Holds teamType (tag 1) and five repeated fields. battleCards and reserveCards are int64 lists,
 * cheerCards and reservePos are lists of core.CheerCard.data, and tdCards holds
 * core.TowerDefenceCard.data. Every list is get-only, so callers add to it rather than assign it,
 * and an empty list puts nothing on the wire.
 */
namespace ixvetec.C_SetCardTeam {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _teamType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"teamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamType {
      get { return _teamType; }
      set { _teamType = value; }
    }

    /// <summary>
    /// Unpacked: each long is written as its own tag-2 varint, so three cards cost three one-byte
    /// tags plus their values. Reading appends to this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _battleCards = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(2, Name=@"battleCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> battleCards {
      get { return _battleCards; }
    }

    private readonly global::System.Collections.Generic.List<long> _reserveCards = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// reserveCards is encoded the same way as battleCards but under tag 3, so the two lists stay
    /// distinct only by tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"reserveCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> reserveCards {
      get { return _reserveCards; }
    }

    private readonly global::System.Collections.Generic.List<core.CheerCard.data> _cheerCards = new global::System.Collections.Generic.List<core.CheerCard.data>();
    /// <summary>
    /// Each element is written as a length-prefixed nested message under tag 4, in list order, and
    /// read back in that order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"cheerCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.CheerCard.data> cheerCards {
      get { return _cheerCards; }
    }

    private readonly global::System.Collections.Generic.List<core.TowerDefenceCard.data> _tdCards = new global::System.Collections.Generic.List<core.TowerDefenceCard.data>();
    [global::ProtoBuf.ProtoMember(5, Name=@"tdCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.TowerDefenceCard.data> tdCards {
      get { return _tdCards; }
    }

    /// <summary>
    /// Shares its element type with cheerCards; only the tag, 6 versus 4, keeps the two lists apart
    /// when the message is read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.CheerCard.data> _reservePos = new global::System.Collections.Generic.List<core.CheerCard.data>();
    [global::ProtoBuf.ProtoMember(6, Name=@"reservePos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.CheerCard.data> reservePos {
      get { return _reservePos; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
