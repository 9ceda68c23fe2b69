/*
 * Carries a card's star-level progress as a protobuf-net message. Three required ints (level,
 * value, lighten level) are written even when 0. dreamChipCost is optional and dropped when 0.
 */
namespace core.CardStarLang
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _starLangLevel;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"starLangLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int starLangLevel
    {
      get { return _starLangLevel; }
      set { _starLangLevel = value; }
    }
    private int _starLangValue;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"starLangValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int starLangValue
    {
      get { return _starLangValue; }
      set { _starLangValue = value; }
    }
    private int _lightenLevel;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lightenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lightenLevel
    {
      get { return _lightenLevel; }
      set { _lightenLevel = value; }
    }
    /// <summary>
    /// Because the default is 0, a cost of 0 is omitted on write. A reader then leaves the field at
    /// 0, which matches the value that was sent.
    /// </summary>
    private int _dreamChipCost;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dreamChipCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dreamChipCost
    {
      get { return _dreamChipCost; }
      set { _dreamChipCost = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
