/*
 * Carries a single int remainsec in field 1 as a varint.
 */
namespace ixvetec.S_ExchangeRefreshTime
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// The default of 0 is omitted, so a payload with no field 1 reads as 0. A value of 3600
    /// encodes in two varint bytes.
    /// </summary>
    private int _remainsec;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"remainsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int remainsec
    {
      get { return _remainsec; }
      set { _remainsec = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
