/*
 * Declares a protobuf message named data that carries a lvl and an oldLvl, under fields 1 and 2.
 */
namespace ixvetec.S_TeamLevelChange
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// With lvl 5 and oldLvl 4, both fields are written. A value of 0 in either one is skipped and
    /// decodes as 0.
    /// </summary>
    private int _lvl;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int lvl
    {
      get { return _lvl; }
      set { _lvl = value; }
    }
    private int _oldLvl;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"oldLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int oldLvl
    {
      get { return _oldLvl; }
      set { _oldLvl = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
