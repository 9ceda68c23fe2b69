/*
 * Protobuf-net message with one optional int, num, as field 1. A num of 0 is not serialized and
 * reads back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_KRFetchHuntNumAward
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    private int _num;
    [ProtoMember(1, IsRequired = false, Name="num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
