/*
 * Reports refresh timing as four optional int counters and a MoneyRefreshType enum on fields 1 to
 * 5, all sent as varints. The class does no arithmetic on these values; it only stores them and
 * carries them over the wire.
 */
namespace core.SpecialMoneyRefreshInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _buyTimes;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int buyTimes
    {
      get { return _buyTimes; }
      set { _buyTimes = value; }
    }
    private int _fullActivityRemainTimeSec;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fullActivityRemainTimeSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int fullActivityRemainTimeSec
    {
      get { return _fullActivityRemainTimeSec; }
      set { _fullActivityRemainTimeSec = value; }
    }
    private int _nextRefeshTimeRemainSec;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nextRefeshTimeRemainSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int nextRefeshTimeRemainSec
    {
      get { return _nextRefeshTimeRemainSec; }
      set { _nextRefeshTimeRemainSec = value; }
    }
    /// <summary>
    /// A value of zero is accepted here, and zero is also what an absent field 4 reads as.
    /// </summary>
    private int _refreshInternalSec;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refreshInternalSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int refreshInternalSec
    {
      get { return _refreshInternalSec; }
      set { _refreshInternalSec = value; }
    }
    /// <summary>
    /// Initialized to MoneyRefreshType_Activity, which is also its DefaultValue. That member is the
    /// value seen when field 5 is absent, and it is never written out. The enum goes on the wire as
    /// its underlying integer.
    /// </summary>
    private global::core.ProtoEnum.MoneyRefreshType _type = global::core.ProtoEnum.MoneyRefreshType.MoneyRefreshType_Activity;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.MoneyRefreshType.MoneyRefreshType_Activity)]
    public global::core.ProtoEnum.MoneyRefreshType type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
