/*
 * Protobuf-net message whose only content is a repeated list of MineSlot messages under field 1.
 */
namespace ixvetec.S_MineCave_DigPenalUpdate
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// The list has no setter, so the deserializer adds into this instance. Each MineSlot goes out
    /// as its own length-prefixed entry tagged 0x0A, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.Mine.MineSlot> _slots = new global::System.Collections.Generic.List<global::core.Mine.MineSlot>();
    [global::ProtoBuf.ProtoMember(1, Name=@"slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.Mine.MineSlot> slots
    {
      get { return _slots; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
