/*
 * Protobuf-net message with one optional int, opType, as field 1, written as a plain varint. An
 * opType of 0 is omitted and decodes as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_KRTreasureHuntSubmit
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    private int _opType;
    [ProtoMember(1, IsRequired = false, Name="opType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int opType
    {
      get { return _opType; }
      set { _opType = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
