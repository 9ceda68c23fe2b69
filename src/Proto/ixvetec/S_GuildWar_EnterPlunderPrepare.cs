/*
 * Protobuf-net message carrying a nested message, two ints, a result code and two repeated
 * nested-message lists under tags 1 to 6. The scalars and the nested field are optional and
 * omitted when equal to their defaults (null, 0, GENERAL_SUCCESS), while the two lists are
 * getter-only and filled by appending. A reader gets the default for every field the payload
 * leaves out.
 */
namespace ixvetec.S_GuildWar_EnterPlunderPrepare
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Null unless tag 1 is present, so callers reading it need a null check even when ret is a
    /// success.
    /// </summary>
    private global::core.PlayerRankInfo.data _defender = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"defender", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.PlayerRankInfo.data defender
    {
      get { return _defender; }
      set { _defender = value; }
    }
    private int _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Stored as a plain int with no range check, and the class does not clamp it, so a value such
    /// as 150 passes through unchanged.
    /// </summary>
    private int _percent;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int percent
    {
      get { return _percent; }
      set { _percent = value; }
    }
    private global::core.ProtoEnum.GeneralErrorResult _ret = global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)]
    public global::core.ProtoEnum.GeneralErrorResult ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    /// <summary>
    /// Uses the same nested type as the list in the guild rank list message, so both decode those
    /// elements identically.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.GWGuildRankInfo.data> _signupGiulds = new global::System.Collections.Generic.List<global::core.GWGuildRankInfo.data>();
    [global::ProtoBuf.ProtoMember(5, Name=@"signupGiulds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.GWGuildRankInfo.data> signupGiulds
    {
      get { return _signupGiulds; }
    }
  
    /// <summary>
    /// This list is separate from signupGiulds; elements are appended in wire order, so merging the
    /// same payload twice duplicates them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.GuildPointTeam.cardInfo> _teamCards = new global::System.Collections.Generic.List<global::core.GuildPointTeam.cardInfo>();
    [global::ProtoBuf.ProtoMember(6, Name=@"teamCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.GuildPointTeam.cardInfo> teamCards
    {
      get { return _teamCards; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
