/*
 * Carries two optional bools, over and isFirstTime, as a protobuf-net contract, with unknown tags
 * kept in extensionObject.
 */
namespace ixvetec.S_LevelCompeteClose {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private bool _over;
    private bool _isFirstTime;
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Each bool is written only when true, as its key plus 0x01 (0x08 for over, 0x10 for
    /// isFirstTime); false and absent decode alike.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(false)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"over", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool over {
      get { return _over; }
      set { _over = value; }
    }
    [global::System.ComponentModel.DefaultValue(false)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isFirstTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isFirstTime {
      get { return _isFirstTime; }
      set { _isFirstTime = value; }
    }
  }
  
}
