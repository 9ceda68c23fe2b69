/*
 * Protobuf-net message with two optional ints, exp at field 1 and teamLvl at field 2.
 */
namespace ixvetec.S_PlayerExpChange
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Zero is skipped when written, so a receiver cannot tell an explicit 0 from an absent exp. A
    /// value of 250 encodes as 0x08 0xFA 0x01.
    /// </summary>
    private int _exp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// teamLvl is tagged 0x10; a value of 7 is sent as 0x10 0x07.
    /// </summary>
    private int _teamLvl;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"teamLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int teamLvl
    {
      get { return _teamLvl; }
      set { _teamLvl = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
