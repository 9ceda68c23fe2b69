/*
 * An empty protobuf-net contract that serializes to zero bytes of its own; every tag found on
 * reading is held in the extension object instead.
 */
namespace core.Puzzle
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PuzzlePrize")]
  public partial class PuzzlePrize : global::ProtoBuf.IExtensible
  {
    public PuzzlePrize() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
