/*
 * Protobuf-net message with one optional int, groupNo, as field 1. A groupNo of 0 is skipped when
 * encoding and decodes back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_JinBiaoSaiFightDetail
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    private int _groupNo;
    [ProtoMember(1, IsRequired = false, Name="groupNo", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int groupNo
    {
      get { return _groupNo; }
      set { _groupNo = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
