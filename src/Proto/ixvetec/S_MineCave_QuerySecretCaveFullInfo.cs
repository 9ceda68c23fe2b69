/*
 * Protobuf-net message combining two repeated lists, TreaureBox entries at field 1 and SecretSlot
 * entries at field 3, with a result code at field 2. Field numbers, not declaration order,
 * identify each member on the wire.
 */
namespace ixvetec.S_MineCave_QuerySecretCaveFullInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Each box is written as a length-prefixed record tagged 0x0A, and this read-only list is
    /// appended to while reading.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.Mine.TreaureBox> _boxes = new global::System.Collections.Generic.List<global::core.Mine.TreaureBox>();
    [global::ProtoBuf.ProtoMember(1, Name=@"boxes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.Mine.TreaureBox> boxes
    {
      get { return _boxes; }
    }
  
    /// <summary>
    /// The result is left off the wire when it equals GENERAL_SUCCESS, so a missing field 2 also
    /// reads as success.
    /// </summary>
    private global::core.ProtoEnum.GeneralErrorResult _result = global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)]
    public global::core.ProtoEnum.GeneralErrorResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Slots use tag 0x1A (field 3, length-delimited), and an empty list sends nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.Mine.SecretSlot> _slots = new global::System.Collections.Generic.List<global::core.Mine.SecretSlot>();
    [global::ProtoBuf.ProtoMember(3, Name=@"slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.Mine.SecretSlot> slots
    {
      get { return _slots; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
