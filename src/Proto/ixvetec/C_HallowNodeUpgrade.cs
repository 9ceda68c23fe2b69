/*
 * Protobuf-net message with one optional int, nodeId, as field 1. A nodeId of 0 is not written and
 * decodes back as 0, so 0 cannot be sent as a distinct value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_HallowNodeUpgrade
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    private int _nodeId;
    [ProtoMember(1, IsRequired = false, Name="nodeId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int nodeId
    {
      get { return _nodeId; }
      set { _nodeId = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
