/*
 * Protobuf-net message with two independent repeated int fields, tags 1 and 2, each element
 * written with its own tag because packing is not enabled. Nothing here ties the two lists'
 * lengths or orders together, so a consumer that indexes both in step relies on the sender writing
 * them that way.
 */
namespace ixvetec.S_GroupBuyingCurrentSold
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private readonly global::System.Collections.Generic.List<int> _count = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> count
    {
      get { return _count; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _gid = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> gid
    {
      get { return _gid; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
