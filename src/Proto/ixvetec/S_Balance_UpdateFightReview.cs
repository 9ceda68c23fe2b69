/*
 * Carries one optional core.FightReviewInfo.summary message as field 1.
 */
namespace ixvetec.S_Balance_UpdateFightReview
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Null by default, which matches DefaultValue(null), so nothing is written while it is unset.
    /// A decoded message that lacks field 1 leaves fightReview null.
    /// </summary>
    private global::core.FightReviewInfo.summary _fightReview = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightReview", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.FightReviewInfo.summary fightReview
    {
      get { return _fightReview; }
      set { _fightReview = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
