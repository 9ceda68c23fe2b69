/*
 * Sends a trial fight result as a protobuf-net message. Trial type, difficulty, result, time used
 * and score are optional int varints at tags 1 to 5, followed by fight checks at tag 6. Any scalar
 * at 0 is omitted, and fields with undeclared tags are held in the extension object.
 */
#pragma warning disable 1591, 0612, 3021
using ixvetec;

#region Designer generated code

using pb = global::ProtoBuf;
using pbd = global::ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
namespace ixvetec.C_CommitTrialFight {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : pb::IExtensible {
    private int _trialTypeId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trialTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int trialTypeId {
      get { return _trialTypeId; }
      set { _trialTypeId = value; }
    }
    /// <summary>
    /// A difficulty of 0 cannot be told apart from an unset field on the receiving side, since both
    /// produce no bytes and decode to 0.
    /// </summary>
    private int _difficulty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int difficulty {
      get { return _difficulty; }
      set { _difficulty = value; }
    }
    private int _res;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int res {
      get { return _res; }
      set { _res = value; }
    }
    private int _useTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int useTime {
      get { return _useTime; }
      set { _useTime = value; }
    }
    /// <summary>
    /// A score of 200 needs two varint bytes, 0xC8 0x01, after key 0x28: 200 mod 128 is 72, adding
    /// the continuation bit gives 0xC8, and 200&gt;&gt;7 is 1.
    /// </summary>
    private int _score;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int score {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// Key 0x32 ((6&lt;&lt;3)|2) precedes each nested check message, followed by that message's
    /// byte length.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.FightCheck.data> _checks = new global::System.Collections.Generic.List<core.FightCheck.data>();
    [global::ProtoBuf.ProtoMember(6, Name=@"checks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.FightCheck.data> checks {
      get { return _checks; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
}
#pragma warning restore 1591, 0612, 3021
#endregion
