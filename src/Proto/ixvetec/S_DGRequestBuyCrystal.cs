/*
 * Carries three optional fields numbered 1 to 3: an int aId, a string orderId and an int res.
 */
namespace ixvetec.S_DGRequestBuyCrystal
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _aId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"aId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int aId
    {
      get { return _aId; }
      set { _aId = value; }
    }
    /// <summary>
    /// Sent as a length-prefixed UTF-8 string. It starts equal to its DefaultValue, so an unset
    /// orderId is not written.
    /// </summary>
    private string _orderId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string orderId
    {
      get { return _orderId; }
      set { _orderId = value; }
    }
    /// <summary>
    /// A raw int rather than an enum, so any value decodes without a range check. The default of 0
    /// is omitted, which makes an absent res indistinguishable from a res of 0.
    /// </summary>
    private int _res;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int res
    {
      get { return _res; }
      set { _res = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
