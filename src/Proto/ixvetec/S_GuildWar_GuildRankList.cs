/*
 * Protobuf-net message with a repeated nested-message list (tag 1), an int (tag 2) and a result
 * code (tag 3). List elements keep their wire order, and the int and result fall back to 0 and
 * GENERAL_SUCCESS when absent.
 */
namespace ixvetec.S_GuildWar_GuildRankList
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private readonly global::System.Collections.Generic.List<global::core.GWGuildRankInfo.data> _list = new global::System.Collections.Generic.List<global::core.GWGuildRankInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.GWGuildRankInfo.data> list
    {
      get { return _list; }
    }
  
    /// <summary>
    /// 0 is both the default and the value left after a missing tag, so a receiver cannot
    /// distinguish a rank of 0 from no rank being sent.
    /// </summary>
    private int _myRank;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int myRank
    {
      get { return _myRank; }
      set { _myRank = value; }
    }
    /// <summary>
    /// The sender sets this independently of list, so nothing here stops a failure code from
    /// arriving with a non-empty list.
    /// </summary>
    private global::core.ProtoEnum.GeneralErrorResult _ret = global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)]
    public global::core.ProtoEnum.GeneralErrorResult ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
