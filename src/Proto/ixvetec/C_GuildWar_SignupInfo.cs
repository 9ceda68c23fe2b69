/*
 * Same single-field shape: id travels as field 1, and because of DefaultValue(0) an id of 0 is not
 * serialized at all.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_GuildWar_SignupInfo
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    private int _id;
    [ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Holds fields this contract does not declare, created lazily by GetExtensionObject, so they
    /// survive a decode and re-encode.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
