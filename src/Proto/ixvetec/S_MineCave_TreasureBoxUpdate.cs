/*
 * Protobuf-net message holding one optional nested TreaureBox under field 1.
 */
namespace ixvetec.S_MineCave_TreasureBoxUpdate
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Null is the default, so a null box writes nothing and a message without field 1 leaves box
    /// null. Readers must check for null before using it.
    /// </summary>
    private global::core.Mine.TreaureBox _box = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"box", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.Mine.TreaureBox box
    {
      get { return _box; }
      set { _box = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
