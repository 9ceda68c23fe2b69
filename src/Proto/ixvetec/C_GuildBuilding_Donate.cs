/*
 * Carries two optional ints, buildingType and prizeType, and a repeated list of nested
 * core.UniformItem.data messages, as one protobuf-net message.
 */
namespace ixvetec.C_GuildBuilding_Donate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _buildingType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buildingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buildingType {
      get { return _buildingType; }
      set { _buildingType = value; }
    }

    private int _prizeType;
    /// <summary>
    /// buildingType and prizeType are plain ints that are omitted when 0, so a receiver cannot tell
    /// 0 from absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prizeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prizeType {
      get { return _prizeType; }
      set { _prizeType = value; }
    }

    private readonly global::System.Collections.Generic.List<core.UniformItem.data> _items = new global::System.Collections.Generic.List<core.UniformItem.data>();
    /// <summary>
    /// Each item is written as a length-delimited submessage under tag 3, in list order. The list
    /// is read-only, so reading appends to it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.UniformItem.data> items {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps fields this class does not declare, so they survive a read followed by a write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
