/*
 * Defines a protobuf-net message with a required RichRiskResult, optional ints dice, luckyDice and
 * score, a repeated int buff and a repeated list of RewardStatus messages, at field numbers 1 to
 * 6. The two lists are fixed instances exposed without setters, so both deserialization and
 * callers fill them in place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_RichRiskPlayerInfo
{
  [global::System.Serializable, ProtoContract(Name=@"data")]
  public partial class data : ProtoBuf.IExtensible
  {

    private core.ProtoEnum.RichRiskResult _rslt;
    [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"rslt", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.RichRiskResult rslt
    {
      get { return _rslt; }
      set { _rslt = value; }
    }

    private int _dice = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"dice", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int dice
    {
      get { return _dice; }
      set { _dice = value; }
    }

    private int _luckyDice = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"luckyDice", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int luckyDice
    {
      get { return _luckyDice; }
      set { _luckyDice = value; }
    }

    /// <summary>
    /// Without IsPacked, protobuf-net writes each buff entry as its own field-4 record, so a list
    /// of 5 and 7 yields two tagged varints. A negative entry costs ten bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _buff = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"buff", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buff
    {
      get { return _buff; }
    }

    private int _score = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"score", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }

    /// <summary>
    /// Entries come back in the order they were written. Merging into an existing object appends
    /// the decoded rewards after any that are already in the list rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.RichRisk.RewardStatus> _rewardList = new global::System.Collections.Generic.List<core.RichRisk.RewardStatus>();
    [global::ProtoBuf.ProtoMember(6, Name=@"rewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.RichRisk.RewardStatus> rewardList
    {
      get { return _rewardList; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
