using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_GuildWorship
{
  /// <summary>
  /// Protobuf-net message with two optional fields, a long cid (field 1) and an int type (field 2);
  /// either one is skipped on the wire when it holds zero.
  /// </summary>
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
    private int _type;
    /// <summary>
    /// default(int) is 0, so after decoding, a type of 0 cannot be told apart from an absent field.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name="type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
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
