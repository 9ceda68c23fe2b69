/*
 * Protobuf-net message with one optional int, leftTime, under field 1.
 */
namespace ixvetec.S_RefreshPowerSource
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// A leftTime of 0 is not written and reads back as 0. A value of 60 goes out as 0x08 0x3C, and
    /// negative values take ten bytes.
    /// </summary>
    private int _leftTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int leftTime
    {
      get { return _leftTime; }
      set { _leftTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
