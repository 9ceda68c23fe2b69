/*
 * Protobuf-net message carrying a single optional int, fame, as field 1.
 */
namespace ixvetec.S_PlayerFameChange
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// An omitted field leaves fame at 0, the value the backing field starts with. A value of 100
    /// is written as 0x08 0x64.
    /// </summary>
    private int _fame;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int fame
    {
      get { return _fame; }
      set { _fame = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
