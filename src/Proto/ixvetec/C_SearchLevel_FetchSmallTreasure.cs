/*
 * Holds palaceID and pos, both 32-bit integers, as fields 1 and 2 of a protobuf-net message named
 * data.
 */
namespace ixvetec.C_SearchLevel_FetchSmallTreasure {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _palaceID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"palaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int palaceID {
      get { return _palaceID; }
      set { _palaceID = value; }
    }

    /// <summary>
    /// A pos of 0 equals the default and is not written, so such a message carries only palaceID.
    /// The receiver still reads pos as 0.
    /// </summary>
    private int _pos;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pos {
      get { return _pos; }
      set { _pos = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
