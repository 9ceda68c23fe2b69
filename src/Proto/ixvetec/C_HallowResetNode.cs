/*
 * Protobuf-net message carrying one optional int, camp, as field 1, omitted from the encoded bytes
 * whenever it is 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_HallowResetNode
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    /// <summary>
    /// Encoded as a plain varint, so negative camp values take ten bytes.
    /// </summary>
    private int _camp;
    [ProtoMember(1, IsRequired = false, Name="camp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int camp
    {
      get { return _camp; }
      set { _camp = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
