/*
 * Declares core.AgateActivityInfo.data, a protobuf-net message carrying a single signed 32-bit
 * awardAid on tag 1.
 */
namespace core.AgateActivityInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Stays 0 when tag 1 is absent; because DefaultValue is 0, a value of 0 is also not written,
    /// so an absent field and a zero field read the same.
    /// </summary>
    private int _awardAid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"awardAid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int awardAid
    {
      get { return _awardAid; }
      set { _awardAid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
