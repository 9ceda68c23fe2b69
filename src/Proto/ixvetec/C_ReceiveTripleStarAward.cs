/*
 * Holds three integers, sceneId, difficulty and star, which protobuf-net writes as fields 1, 2 and
 * 3 of a message named data. The tag numbers, not the property names, identify each value on the
 * wire.
 */
namespace ixvetec.C_ReceiveTripleStarAward {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _sceneId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sceneId {
      get { return _sceneId; }
      set { _sceneId = value; }
    }

    private int _difficulty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int difficulty {
      get { return _difficulty; }
      set { _difficulty = value; }
    }

    /// <summary>
    /// Renumbering a ProtoMember tag breaks compatibility with peers that still use the old number,
    /// because each side would put the value into a different field.
    /// </summary>
    private int _star;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int star {
      get { return _star; }
      set { _star = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
