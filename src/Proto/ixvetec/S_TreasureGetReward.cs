/*
 * Declares a protobuf message named data that carries an int award and a success flag.
 */
namespace ixvetec.S_TreasureGetReward
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Stored as a plain varint under field 1. An award of 0 is not written and decodes as 0.
    /// </summary>
    private int _award;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int award
    {
      get { return _award; }
      set { _award = value; }
    }
    /// <summary>
    /// A false value matches the DefaultValue and is omitted. A reader therefore sees false
    /// whenever field 2 is absent.
    /// </summary>
    private bool _success;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
