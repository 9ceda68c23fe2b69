/*
 * Holds chestId (tag 1), a repeated int32 list named items (tag 2) and count (tag 3). The list
 * cannot be replaced, so callers fill it through the getter, while the two scalars default to 0
 * and are skipped at 0.
 */
namespace ixvetec.C_SelectItem {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _chestId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int chestId {
      get { return _chestId; }
      set { _chestId = value; }
    }

    /// <summary>
    /// Created once and never reassigned: deserializing adds each tag-2 element to this same list,
    /// so reading into a used instance appends to its old contents. Without packing, every element
    /// is written under its own tag, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _items = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> items {
      get { return _items; }
    }

    private int _count;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count {
      get { return _count; }
      set { _count = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
