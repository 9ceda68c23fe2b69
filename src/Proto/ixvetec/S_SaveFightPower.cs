/*
 * Defines a protobuf-net message with no declared fields, so any fields it receives are held only
 * in the extension slot.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_SaveFightPower
{
  [global::System.Serializable, ProtoContract(Name=@"data")]
  public partial class data : ProtoBuf.IExtensible
  {

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
