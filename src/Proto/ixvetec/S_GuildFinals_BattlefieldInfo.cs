/*
 * Protobuf-net message with a repeated nested-message list (tag 1), an int (tag 2) and a result
 * code (tag 3). The list is filled by appending, the int defaults to 0 and the result to
 * GENERAL_SUCCESS, and neither scalar is written while it holds its default.
 */
namespace ixvetec.S_GuildFinals_BattlefieldInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private readonly global::System.Collections.Generic.List<global::core.GWBattlefieldInfo.data> _guildBattleList = new global::System.Collections.Generic.List<global::core.GWBattlefieldInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"guildBattleList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.GWBattlefieldInfo.data> guildBattleList
    {
      get { return _guildBattleList; }
    }
  
    /// <summary>
    /// Any int is accepted because the class does no range check, and 0 cannot be told apart from
    /// an absent field.
    /// </summary>
    private int _matchType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int matchType
    {
      get { return _matchType; }
      set { _matchType = value; }
    }
    /// <summary>
    /// A sender reporting a failure must set a code other than GENERAL_SUCCESS; otherwise the field
    /// is dropped and the reader sees success.
    /// </summary>
    private global::core.ProtoEnum.GeneralErrorResult _res = global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)]
    public global::core.ProtoEnum.GeneralErrorResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
