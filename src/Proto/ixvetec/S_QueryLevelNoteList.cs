/*
 * Defines a protobuf-net contract named data with an optional int level id and a repeated list of
 * nested note messages.
 */
namespace ixvetec.S_QueryLevelNoteList {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private int _levelId = default(int);
    /// <summary>
    /// A levelId of 0 is the default and is not written, so on read an explicit 0 and a missing
    /// field both give 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int levelId {
      get { return _levelId; }
      set { _levelId = value; }
    }

    /// <summary>
    /// Initialized empty and only appended to by protobuf-net, so it is never null, even when the
    /// message holds no notes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.CommentNote.data> _vNoteList = new global::System.Collections.Generic.List<core.CommentNote.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"vNoteList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.CommentNote.data> vNoteList {
      get { return _vNoteList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
