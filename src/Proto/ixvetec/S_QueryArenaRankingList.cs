/*
 * Carries two lists of PlayerRankInfo messages, current at tag 1 and bak at tag 2. The two lists
 * share an element type but are kept apart only by their tag numbers. Unknown fields go to the
 * extension object.
 */
namespace ixvetec.S_QueryArenaRankingList {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {

    /// <summary>
    /// Pre-created and readonly, so decoded entries are added to this list and never replace it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _current = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"current", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.PlayerRankInfo.data> current {
      get { return _current; }
    }
    /// <summary>
    /// Same element type as current, under tag 2. Swapping the tag numbers would silently route
    /// entries into the other list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _bak = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"bak", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.PlayerRankInfo.data> bak {
      get { return _bak; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
