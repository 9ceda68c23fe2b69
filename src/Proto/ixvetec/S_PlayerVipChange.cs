/*
 * Protobuf-net message with a single optional int, vipLvl, at field 1.
 */
namespace ixvetec.S_PlayerVipChange
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// A vipLvl of 0 is not written and reads back as 0 when absent. A vipLvl of 3 is sent as 0x08
    /// 0x03.
    /// </summary>
    private int _vipLvl;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vipLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int vipLvl
    {
      get { return _vipLvl; }
      set { _vipLvl = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
