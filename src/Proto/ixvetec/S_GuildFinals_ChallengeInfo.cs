/*
 * Protobuf-net message with three optional ints and a result code under tags 1 to 4, each starting
 * at its default. Writing omits fields equal to their defaults, so a message carrying only
 * winTimes = 3 encodes just tag 4, and the other fields read back as 0 and GENERAL_SUCCESS.
 */
namespace ixvetec.S_GuildFinals_ChallengeInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Encoded as a signed varint: a value like 30 takes one byte, while a negative value takes ten
    /// bytes on the wire.
    /// </summary>
    private int _pveCD;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pveCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int pveCD
    {
      get { return _pveCD; }
      set { _pveCD = value; }
    }
    private int _pvpCD;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pvpCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int pvpCD
    {
      get { return _pvpCD; }
      set { _pvpCD = value; }
    }
    /// <summary>
    /// Tag 3 sits between the other fields; the tags, not declaration order, decide each field's
    /// identity on the wire, so renumbering breaks compatibility with existing payloads.
    /// </summary>
    private global::core.ProtoEnum.GeneralErrorResult _res = global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)]
    public global::core.ProtoEnum.GeneralErrorResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private int _winTimes;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"winTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int winTimes
    {
      get { return _winTimes; }
      set { _winTimes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
