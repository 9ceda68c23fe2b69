/*
 * Defines a protobuf-net message that combines two scalars, three repeated lists and a stored team
 * total. Two of the lists hold cardInfo submessages from this namespace, and one holds
 * core.CheerCard.data messages. Each list is exposed through a getter over a readonly list that
 * protobuf-net fills in place. Elements are written in list order as separate length-delimited
 * records, so their order is kept across a round trip.
 */
namespace core.GuildPointTeam
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"teamInfo")]
  public partial class teamInfo : global::ProtoBuf.IExtensible
  {
    public teamInfo() {}
    
    private long _ownerCid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ownerCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long ownerCid
    {
      get { return _ownerCid; }
      set { _ownerCid = value; }
    }
    private int _position;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int position
    {
      get { return _position; }
      set { _position = value; }
    }
    /// <summary>
    /// Field 3 entries. An empty list writes nothing, so a reader cannot tell an empty list from an
    /// absent one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.GuildPointTeam.cardInfo> _battles = new global::System.Collections.Generic.List<global::core.GuildPointTeam.cardInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"battles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.GuildPointTeam.cardInfo> battles
    {
      get { return _battles; }
    }
  
    /// <summary>
    /// The element type comes from another namespace; this class only carries those messages as
    /// field 4, key byte 0x22.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.CheerCard.data> _cheers = new global::System.Collections.Generic.List<global::core.CheerCard.data>();
    [global::ProtoBuf.ProtoMember(4, Name=@"cheers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.CheerCard.data> cheers
    {
      get { return _cheers; }
    }
  
    /// <summary>
    /// Uses the same cardInfo type as battles but a different field number, 5. Entries stay in
    /// separate lists on the wire and after reading.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.GuildPointTeam.cardInfo> _reserves = new global::System.Collections.Generic.List<global::core.GuildPointTeam.cardInfo>();
    [global::ProtoBuf.ProtoMember(5, Name=@"reserves", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.GuildPointTeam.cardInfo> reserves
    {
      get { return _reserves; }
    }
  
    /// <summary>
    /// Stored as its own field, not derived from the lists; nothing here recomputes it when the
    /// lists change.
    /// </summary>
    private int _teamPower;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"teamPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int teamPower
    {
      get { return _teamPower; }
      set { _teamPower = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
