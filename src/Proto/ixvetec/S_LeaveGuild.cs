/*
 * Carries one optional bool, success, as a protobuf-net contract.
 */
namespace ixvetec.S_LeaveGuild {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private bool _success;
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// With default(bool), false is left off the wire and a missing field reads as false; true goes
    /// out as the two bytes 0x08 0x01.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool success {
      get { return _success; }
      set { _success = value; }
    }
  }
  
}
