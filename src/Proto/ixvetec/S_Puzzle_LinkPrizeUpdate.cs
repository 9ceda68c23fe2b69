/*
 * Wraps a single puzzle prize message at tag 1 for protobuf-net, under the contract name data.
 * Unknown incoming fields are kept in the extension object.
 */
namespace ixvetec.S_Puzzle_LinkPrizeUpdate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {

    /// <summary>
    /// The field is marked required, so protobuf-net writes the prize whenever it is set and has no
    /// default value to skip it by.
    /// </summary>
    private core.Puzzle.PuzzlePrize _prize;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"prize", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.Puzzle.PuzzlePrize prize {
      get { return _prize; }
      set { _prize = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
