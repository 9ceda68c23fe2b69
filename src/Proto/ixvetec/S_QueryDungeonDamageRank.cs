/*
 * Carries an optional levelID at tag 1 and a list of PlayerRankInfo entries at tag 2. A levelID of
 * 0 is not written, and an empty list writes nothing.
 */
namespace ixvetec.S_QueryDungeonDamageRank {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {

    /// <summary>
    /// With DefaultValue 0, a levelID of 0 is skipped on write and reads back as 0.
    /// </summary>
    private int _levelID = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int levelID {
      get { return _levelID; }
      set { _levelID = value; }
    }
    /// <summary>
    /// Readonly list filled by appending on read, with each player as a separate length-delimited
    /// entry under tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _playerList = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"playerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.PlayerRankInfo.data> playerList {
      get { return _playerList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
