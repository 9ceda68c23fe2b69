/*
 * Holds the result of completing a friend share: a required result enum and a required platform
 * enum. protobuf-net writes both on every serialization and keeps unknown fields in the extension
 * object.
 */
using System;
using ProtoBuf;
using core.ProtoEnum;
namespace ixvetec.S_CompleteFriendShare
{
  [Serializable, ProtoContract(Name=@"data")]
  public class data : IExtensible
  {
    private core.ProtoEnum.FriendResult _res;
    private core.ProtoEnum.RelationPlatform _pf;
    private IExtension extensionObject;
    public data() {}
    
    /// <summary>
    /// Both res and pf are required with no DefaultValue, so each is written even when it holds its
    /// enum's zero member; together they make a minimal message of four bytes when both values fit
    /// in one-byte varints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.FriendResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.RelationPlatform pf
    {
      get { return _pf; }
      set { _pf = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
