/*
 * Declares core.CheerCard.data, a protobuf-net message with two signed 32-bit fields on tags 1 and
 * 3 and a signed 64-bit sId on tag 2, all defaulting to 0.
 */
namespace core.CheerCard
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _No;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"No", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int No
    {
      get { return _No; }
      set { _No = value; }
    }
    /// <summary>
    /// A 64-bit varint on tag 2; 0 is skipped on write, so an unset sId and an sId of 0 arrive the
    /// same way.
    /// </summary>
    private long _sId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long sId
    {
      get { return _sId; }
      set { _sId = value; }
    }
    private int _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Stays null until needed; it keeps unknown tags so they are written out again on
    /// re-serialisation.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
