/*
 * Protobuf-net message carrying a single optional int, platinum, as field 1.
 */
namespace ixvetec.S_PlayerPlatinumChange
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// If field 1 is absent, platinum stays 0. A value of 64 is written as 0x08 0x40.
    /// </summary>
    private int _platinum;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"platinum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int platinum
    {
      get { return _platinum; }
      set { _platinum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
