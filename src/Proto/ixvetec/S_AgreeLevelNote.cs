/*
 * Holds levelId and noteId as optional int32 values under tags 1 and 2, and a
 * core.ProtoEnum.AgreeLevelNoteResult named result under tag 3.
 */
namespace ixvetec.S_AgreeLevelNote
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _levelId;
    /// <summary>
    /// levelId and noteId are each skipped at 0 and read back as 0 when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int levelId
    {
      get { return _levelId; }
      set { _levelId = value; }
    }
    private int _noteId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"noteId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int noteId
    {
      get { return _noteId; }
      set { _noteId = value; }
    }
    /// <summary>
    /// The default here is AgreeLevelNoteResult_OK, so an OK result is dropped on write and a
    /// message lacking tag 3 decodes as OK. A receiver cannot tell an OK result from one where the
    /// field never arrived.
    /// </summary>
    private global::core.ProtoEnum.AgreeLevelNoteResult _result = global::core.ProtoEnum.AgreeLevelNoteResult.AgreeLevelNoteResult_OK;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.AgreeLevelNoteResult.AgreeLevelNoteResult_OK)]
    public global::core.ProtoEnum.AgreeLevelNoteResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
