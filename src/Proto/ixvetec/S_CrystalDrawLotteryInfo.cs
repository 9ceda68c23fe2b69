/*
 * Wraps one optional nested core.CrystalDrawLottery.data message as field 1.
 */
namespace ixvetec.S_CrystalDrawLotteryInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Null by default and skipped when null, so a decoded message without field 1 leaves panelInfo
    /// null, and readers must guard against that before using it.
    /// </summary>
    private global::core.CrystalDrawLottery.data _panelInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"panelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.CrystalDrawLottery.data panelInfo
    {
      get { return _panelInfo; }
      set { _panelInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
