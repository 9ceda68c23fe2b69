/*
 * Protobuf-net message whose only field is a list of int node ids, field 1, with each id written
 * as its own tagged varint.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.C_HallowNodeFastUpgrade
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    /// <summary>
    /// An empty list writes nothing, and decoding appends into this same readonly instance rather
    /// than replacing it.
    /// </summary>
    private readonly List<int> _nodeIds = new List<int>();
    [ProtoMember(1, Name="nodeIds", DataFormat = DataFormat.TwosComplement)]
    public List<int> nodeIds
    {
      get { return _nodeIds; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
