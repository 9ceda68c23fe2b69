/*
 * Protobuf-net message with one optional int, type, as field 1. A type of 0 is omitted when
 * encoding, so it reads back the same as an unset field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_KaKaoLogout
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    private int _type;
    [ProtoMember(1, IsRequired = false, Name="type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
