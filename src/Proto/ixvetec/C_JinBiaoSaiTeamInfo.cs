/*
 * Protobuf-net message with three optional ints, serverid, cid and teamIndex, as fields 1 to 3.
 * Any of them equal to 0 is omitted from the encoded bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_JinBiaoSaiTeamInfo
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    private int _serverid;
    [ProtoMember(1, IsRequired = false, Name="serverid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int serverid
    {
      get { return _serverid; }
      set { _serverid = value; }
    }
    private int _cid;
    /// <summary>
    /// This cid is declared as an int, not a long, so it only carries values from int.MinValue to
    /// int.MaxValue.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name="cid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private int _teamIndex;
    /// <summary>
    /// A teamIndex of 0 and an absent teamIndex decode to the same value, so index 0 cannot be
    /// marked as explicitly sent.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name="teamIndex", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int teamIndex
    {
      get { return _teamIndex; }
      set { _teamIndex = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
