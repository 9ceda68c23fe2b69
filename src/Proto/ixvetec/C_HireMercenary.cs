/*
 * Protobuf-net message with one optional long, cid, as field 1. With DefaultValue(default(long)),
 * a cid of 0 is skipped when encoding and reads back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_HireMercenary
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    private long _cid;
    [ProtoMember(1, IsRequired = false, Name="cid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
