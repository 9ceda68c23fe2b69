/*
 * Holds a single sid (int64, tag 1) and three repeated fields: sidList and equipSIdList as int64
 * lists under tags 2 and 4, and itemList as nested core.UniformItem.data messages under tag 3.
 * Each list is created once and filled through its getter.
 */
namespace ixvetec.C_StarLangLighten {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private long _sid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long sid {
      get { return _sid; }
      set { _sid = value; }
    }

    private readonly global::System.Collections.Generic.List<long> _sidList = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// Elements go out in list order, one tag-2 varint each. An empty list writes nothing and reads
    /// back as empty, never null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"sidList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> sidList {
      get { return _sidList; }
    }

    private readonly global::System.Collections.Generic.List<core.UniformItem.data> _itemList = new global::System.Collections.Generic.List<core.UniformItem.data>();
    /// <summary>
    /// Each item is a length-prefixed submessage, and entries keep their list order on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.UniformItem.data> itemList {
      get { return _itemList; }
    }

    private readonly global::System.Collections.Generic.List<long> _equipSIdList = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// Uses tag 4 even though it is the third list; tag numbers, not declaration order, identify
    /// fields on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"equipSIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> equipSIdList {
      get { return _equipSIdList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
