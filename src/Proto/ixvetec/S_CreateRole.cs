/*
 * Holds the result of a role creation as a single required enum, written on every serialization,
 * while unknown fields are kept in the extension object.
 */
using System;
using ProtoBuf;
using core.ProtoEnum;
namespace ixvetec.S_CreateRole
{
  [Serializable, ProtoContract(Name=@"data")]
  public class data : IExtensible
  {
    private core.ProtoEnum.CreateRoleResult _result;
    private IExtension extensionObject;
    public data() {}
    /// <summary>
    /// IsRequired with no default means result is emitted even when it equals the enum's zero
    /// value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.CreateRoleResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
