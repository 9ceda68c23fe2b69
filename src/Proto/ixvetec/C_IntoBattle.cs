/*
 * Protobuf-net message with one optional long, sId, as field 1; an sId of 0 is dropped from the
 * wire and reads back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_IntoBattle
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    private long _sId;
    [ProtoMember(1, IsRequired = false, Name="sId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long sId
    {
      get { return _sId; }
      set { _sId = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
