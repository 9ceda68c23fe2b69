/*
 * Declares a protobuf message named data that pairs an optional nested newSetting message (field
 * 1) with a ret result enum (field 2).
 */
namespace ixvetec.S_RenamePlayer
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Null means field 1 is not written. A reader that receives no field 1 keeps null here, so
    /// consumers must check it before use.
    /// </summary>
    private global::core.SettingEntry.data _newSetting = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"newSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.SettingEntry.data newSetting
    {
      get { return _newSetting; }
      set { _newSetting = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue both name ERR_SUCCESS_SETTING. If they differed, an
    /// untouched instance would either write ret needlessly or be read back as a different value
    /// from the one sent.
    /// </summary>
    private global::core.ProtoEnum.SettingResult _ret = global::core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING)]
    public global::core.ProtoEnum.SettingResult ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
