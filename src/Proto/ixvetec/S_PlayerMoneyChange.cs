/*
 * Protobuf-net message carrying three optional ints, crystal, gold and tokens, at fields 1, 2 and
 * 3. Each is written only when it differs from 0.
 */
namespace ixvetec.S_PlayerMoneyChange
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _crystal;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"crystal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int crystal
    {
      get { return _crystal; }
      set { _crystal = value; }
    }
    /// <summary>
    /// gold is tagged 0x10; for example, 1000 encodes as 0x10 0xE8 0x07.
    /// </summary>
    private int _gold;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    /// <summary>
    /// tokens is tagged 0x18. Fields may arrive in any order and an absent one stays 0, so a
    /// message that sets only tokens carries just 0x18 and its varint.
    /// </summary>
    private int _tokens;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tokens", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int tokens
    {
      get { return _tokens; }
      set { _tokens = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
