/*
 * Carries an int lvl in field 1 and a 64-bit sId in field 2, both plain varints that are omitted
 * when zero.
 */
namespace ixvetec.S_CardLevelChange
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _lvl;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int lvl
    {
      get { return _lvl; }
      set { _lvl = value; }
    }
    /// <summary>
    /// Declared long, so values above 2,147,483,647 round-trip. A value near that limit takes five
    /// varint bytes.
    /// </summary>
    private long _sId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long sId
    {
      get { return _sId; }
      set { _sId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
