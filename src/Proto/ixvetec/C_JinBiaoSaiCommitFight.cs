/*
 * Protobuf-net message carrying a required enum, fightResult (field 1), a repeated list of
 * core.FightCheck.data sub-messages (field 2) and a required core.FightReviewInfo.data sub-message
 * (field 3).
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.C_JinBiaoSaiCommitFight
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    private core.ProtoEnum.FightResult _fightResult;
    /// <summary>
    /// IsRequired makes the enum always serialized, even at its zero value, unlike the optional
    /// fields that are skipped at their defaults.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name="fightResult", DataFormat = DataFormat.TwosComplement)]
    public core.ProtoEnum.FightResult fightResult
    {
      get { return _fightResult; }
      set { _fightResult = value; }
    }
    /// <summary>
    /// Each check is written as its own length-delimited field-2 entry. Decoding appends into this
    /// readonly list, and an empty list writes nothing.
    /// </summary>
    private readonly List<core.FightCheck.data> _checks = new List<core.FightCheck.data>();
    [ProtoMember(2, Name="checks", DataFormat = DataFormat.Default)]
    public List<core.FightCheck.data> checks
    {
      get { return _checks; }
    }
    /// <summary>
    /// Required sub-message that starts as null, so a caller must assign it before the message is
    /// encoded.
    /// </summary>
    private core.FightReviewInfo.data _fightDetail;
    [ProtoMember(3, IsRequired = true, Name="fightDetail", DataFormat = DataFormat.Default)]
    public core.FightReviewInfo.data fightDetail
    {
      get { return _fightDetail; }
      set { _fightDetail = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
