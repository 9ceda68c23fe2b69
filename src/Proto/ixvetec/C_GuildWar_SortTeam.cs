/*
 * Protobuf-net message pairing an optional int id (field 1) with a list of long values, teamSids
 * (field 2).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.C_GuildWar_SortTeam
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
    /// Readonly with no setter: callers fill it with Add, and the decoder appends into this same
    /// instance. Because the list is not packed, each element goes out as its own tagged field-2
    /// varint.
    /// </summary>
    private readonly List<long> _teamSids = new List<long>();
    [ProtoMember(2, Name="teamSids", DataFormat = DataFormat.TwosComplement)]
    public List<long> teamSids
    {
      get { return _teamSids; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
