/*
 * A protobuf-net message with one optional int, recharge at tag 1, defaulting to 0.
 */
namespace ixvetec.S_UpdateOncemRechargeNum
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _recharge;
    /// <summary>
    /// TwosComplement stores the value as a plain varint. A value of 0 is left out of the output
    /// entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int recharge
    {
      get { return _recharge; }
      set { _recharge = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
