/*
 * Declares no fields, so it writes as an empty message; any tags read in land in the extension
 * object and are written back out.
 */
namespace core.Puzzle
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PuzzleItem")]
  public partial class PuzzleItem : global::ProtoBuf.IExtensible
  {
    public PuzzleItem() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
