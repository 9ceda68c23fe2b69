/*
 * Pairs two int ids, aid and cardID, with a repeated list of core.UniformItem.data entries on
 * field 3. The whole record is read and written as one protobuf message named data.
 */
namespace core.SignInPrize
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _aid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int aid
    {
      get { return _aid; }
      set { _aid = value; }
    }
    private int _cardID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int cardID
    {
      get { return _cardID; }
      set { _cardID = value; }
    }
    /// <summary>
    /// The list is created along with the object and has no setter, so it is never null.
    /// protobuf-net fills it by adding entries, and an empty list writes nothing for field 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.UniformItem.data> _itemList = new global::System.Collections.Generic.List<global::core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(3, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.UniformItem.data> itemList
    {
      get { return _itemList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
