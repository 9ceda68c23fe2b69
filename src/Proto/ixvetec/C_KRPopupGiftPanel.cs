/*
 * Protobuf-net message with no declared fields; it encodes only unknown fields kept in its
 * extension object.
 */
using System;
using ProtoBuf;

namespace ixvetec.C_KRPopupGiftPanel
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
