/*
 * Holds an id, a fight outcome of type core.ProtoEnum.FightResult and a list of fight checks as a
 * protobuf-net message at tags 1 to 3.
 */
#pragma warning disable 1591, 0612, 3021
using ixvetec;

#region Designer generated code

using pb = global::ProtoBuf;
using pbd = global::ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
namespace ixvetec.C_CommitEquipeLevel {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : pb::IExtensible {
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private core.ProtoEnum.FightResult _fightResult;
    /// <summary>
    /// IsRequired = true with no DefaultValue means fightResult is written on every serialisation,
    /// even when it holds the enum's zero value. The optional id, by contrast, disappears at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fightResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.FightResult fightResult {
      get { return _fightResult; }
      set { _fightResult = value; }
    }
    /// <summary>
    /// Each check is encoded as a nested message: key 0x1A ((3&lt;&lt;3)|2), then its byte length,
    /// then its body, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.FightCheck.data> _checks = new global::System.Collections.Generic.List<core.FightCheck.data>();
    [global::ProtoBuf.ProtoMember(3, Name=@"checks", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
