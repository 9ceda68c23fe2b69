/*
 * Holds a GeneralErrorResult code in field 1, encoded as a varint.
 */
namespace ixvetec.S_CardReBreak
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Defaults to GENERAL_SUCCESS, which protobuf-net leaves off the wire. An empty payload
    /// therefore decodes as GENERAL_SUCCESS, and any other value is seen only if it was actually
    /// sent.
    /// </summary>
    private global::core.ProtoEnum.GeneralErrorResult _res = global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)]
    public global::core.ProtoEnum.GeneralErrorResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
