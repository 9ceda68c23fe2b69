/*
 * Has no ProtoMember fields, so an instance writes only what its extension object holds, which is
 * whatever unknown tags were read into it.
 */
namespace core.Puzzle
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreaureBox")]
  public partial class TreaureBox : global::ProtoBuf.IExtensible
  {
    public TreaureBox() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
