/*
 * Defines a protobuf-net message with two optional ints and a repeated list of teamInfo entries,
 * the nested type declared in the same namespace. The list has no setter, so protobuf-net fills
 * the instance created by the field initializer, and each element travels as its own field 3
 * record.
 */
namespace core.GuildPointTeam
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _reviveAmount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reviveAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int reviveAmount
    {
      get { return _reviveAmount; }
      set { _reviveAmount = value; }
    }
    /// <summary>
    /// Deserialising into an object that already has entries appends to this list instead of
    /// replacing it, so merging into a reused instance keeps the old entries as well.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.GuildPointTeam.teamInfo> _teamList = new global::System.Collections.Generic.List<global::core.GuildPointTeam.teamInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"teamList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.GuildPointTeam.teamInfo> teamList
    {
      get { return _teamList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
