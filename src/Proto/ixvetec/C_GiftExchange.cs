/*
 * Wraps one string, serialNum, as a protobuf-net message. The field starts as "" rather than null.
 */
namespace ixvetec.C_GiftExchange {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private string _serialNum = "";
    /// <summary>
    /// An empty serialNum is not written. Other text is sent as-is under tag 1, with no trimming or
    /// checks in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serialNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string serialNum {
      get { return _serialNum; }
      set { _serialNum = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
