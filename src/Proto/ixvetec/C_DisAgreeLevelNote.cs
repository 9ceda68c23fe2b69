/*
 * Declares a protobuf-net message with two optional ints, levelID at field 1 and noteId at field
 * 2, each a plain varint with a default of zero.
 */
namespace ixvetec.C_DisAgreeLevelNote {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _levelID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int levelID {
      get { return _levelID; }
      set { _levelID = value; }
    }

    /// <summary>
    /// If noteId is 0 it is left out, so a message with only levelID set, for example 5, serializes
    /// to two bytes: tag 8, then 5.
    /// </summary>
    private int _noteId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"noteId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int noteId {
      get { return _noteId; }
      set { _noteId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
