/*
 * Holds a reply with a result code at tag 1, an optional fightId at tag 2 and a FightReplayInfo
 * message at tag 3. The result and info are marked required, while fightId is dropped from the
 * wire when it is 0.
 */
namespace ixvetec.S_QueryArenaFightReplayData {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {

    private core.ProtoEnum.GeneralErrorResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult result {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// A long varint: an unset or 0 fightId is not written and reads back as 0. Large positive ids
    /// take up to nine bytes, and negative ones take ten.
    /// </summary>
    private long _fightId = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }

    /// <summary>
    /// Marked required, so protobuf-net writes info whenever it is assigned, with no default value
    /// to suppress it.
    /// </summary>
    private core.FightReplayInfo.data _info;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.FightReplayInfo.data info {
      get { return _info; }
      set { _info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
