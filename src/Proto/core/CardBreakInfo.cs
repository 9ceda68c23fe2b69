/*
 * Declares core.CardBreakInfo.data, a protobuf-net message of six optional varint fields on tags 1
 * to 6; five are 32-bit ints and the one on tag 5 is 64-bit, all starting at 0.
 */
namespace core.CardBreakInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Each int field here defaults to 0 and is left out of the output when it equals 0; a missing
    /// tag decodes back to 0.
    /// </summary>
    private int _bId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int bId
    {
      get { return _bId; }
      set { _bId = value; }
    }
    private int _breakPro;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"breakPro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int breakPro
    {
      get { return _breakPro; }
      set { _breakPro = value; }
    }
    private int _breakType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"breakType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int breakType
    {
      get { return _breakType; }
      set { _breakType = value; }
    }
    private int _breakTypeID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"breakTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int breakTypeID
    {
      get { return _breakTypeID; }
      set { _breakTypeID = value; }
    }
    /// <summary>
    /// The only 64-bit field; tag 5 uses the same varint wire type as the ints, so a value within
    /// int range still decodes here, and a negative value takes ten bytes.
    /// </summary>
    private long _cardSid;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long cardSid
    {
      get { return _cardSid; }
      set { _cardSid = value; }
    }
    private int _proValue;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"proValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int proValue
    {
      get { return _proValue; }
      set { _proValue = value; }
    }
    /// <summary>
    /// Holds fields whose tags fall outside 1–6 so they survive a read and re-write; created only
    /// when GetExtensionObject is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
