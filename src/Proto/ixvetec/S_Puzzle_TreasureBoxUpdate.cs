/*
 * Carries a list of TreaureBox messages at tag 1 for protobuf-net. An empty list writes nothing,
 * and a reader then sees an empty list rather than null.
 */
namespace ixvetec.S_Puzzle_TreasureBoxUpdate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {

    /// <summary>
    /// The readonly list is never replaced. Deserializing appends each decoded box to it in wire
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.Puzzle.TreaureBox> _boxes = new global::System.Collections.Generic.List<core.Puzzle.TreaureBox>();
    [global::ProtoBuf.ProtoMember(1, Name=@"boxes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.Puzzle.TreaureBox> boxes {
      get { return _boxes; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
