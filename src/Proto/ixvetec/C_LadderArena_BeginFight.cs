/*
 * Wraps one int, fightID, as a protobuf-net message with a single optional field at tag 1.
 */
namespace ixvetec.C_LadderArena_BeginFight {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _fightID;
    /// <summary>
    /// fightID is an int here, while the fight-record-detail message uses a long fightId. A fightID
    /// of 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightID {
      get { return _fightID; }
      set { _fightID = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
