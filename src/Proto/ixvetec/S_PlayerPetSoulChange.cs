/*
 * Protobuf-net message with one optional int, petSoul, under field 1.
 */
namespace ixvetec.S_PlayerPetSoulChange
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// petSoul is sent as tag 0x08 plus a two's-complement varint. A negative value costs ten
    /// bytes, and 0 is omitted.
    /// </summary>
    private int _petSoul;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"petSoul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int petSoul
    {
      get { return _petSoul; }
      set { _petSoul = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
