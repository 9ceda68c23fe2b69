/*
 * Defines a protobuf-net contract named data with a repeated list of nested rank messages and two
 * optional ints.
 */
namespace ixvetec.S_QueryLevelTowerRankingList {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts empty and is appended to on read, so it is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.EndlessRankInfo.data> _current = new global::System.Collections.Generic.List<core.EndlessRankInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"current", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.EndlessRankInfo.data> current {
      get { return _current; }
    }
  
    private int _rank = default(int);
    /// <summary>
    /// rank is left out when it is 0, so a reader gets 0 both for an explicit 0 and for a missing
    /// field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank {
      get { return _rank; }
      set { _rank = value; }
    }

    private int _score = default(int);
    /// <summary>
    /// score follows the same rule, and a negative score would take ten bytes as a TwosComplement
    /// varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score {
      get { return _score; }
      set { _score = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
