/*
 * Protobuf-net message with one optional int, reward, as field 1. A reward of 0 is left off the
 * wire and decodes back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_KaKaoFriendInviteRewardList
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    private int _reward;
    [ProtoMember(1, IsRequired = false, Name="reward", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
