/*
 * Defines a protobuf-net message contract named data that carries an int group, two repeated int
 * lists, a flag, two repeated lists of nested messages, two more repeated int lists, and a slot
 * for unknown fields. Members are matched on the wire by their ProtoMember tag numbers, not by the
 * order they are declared in. So group, at tag 1, is read correctly even though it is declared
 * after tags 2 and 3.
 */
namespace ixvetec.S_QueryElemLevelInfo {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Repeated fields are get-only and created empty along with the instance, so they are never
    /// null. Protobuf-net adds decoded items to the existing list, so merging into an object that
    /// is already filled appends to it rather than replacing it. Items are written unpacked, one
    /// key per item: elements [5, 7] takes four bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _elements = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"elements", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> elements {
      get { return _elements; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _toSelect = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"toSelect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> toSelect {
      get { return _toSelect; }
    }
  
    private int _group = default(int);
    /// <summary>
    /// IsRequired is false and the default is 0, so a group of 0 is left out of the output and a
    /// reader cannot tell 0 from absent. TwosComplement writes a negative value as a ten-byte
    /// varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int group {
      get { return _group; }
      set { _group = value; }
    }

    private bool _useServerConfig = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"useServerConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool useServerConfig {
      get { return _useServerConfig; }
      set { _useServerConfig = value; }
    }

    private readonly global::System.Collections.Generic.List<core.ElementActivityInfo.data> _activityInfo = new global::System.Collections.Generic.List<core.ElementActivityInfo.data>();
    [global::ProtoBuf.ProtoMember(5, Name=@"activityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.ElementActivityInfo.data> activityInfo {
      get { return _activityInfo; }
    }

    private readonly global::System.Collections.Generic.List<core.UniformItem.data> _toSelectEx = new global::System.Collections.Generic.List<core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(6, Name=@"toSelectEx", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.UniformItem.data> toSelectEx {
      get { return _toSelectEx; }
    }

    private readonly global::System.Collections.Generic.List<int> _dropItem = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"dropItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> dropItem {
      get { return _dropItem; }
    }

    /// <summary>
    /// Nothing in this class keeps this list the same length as dropItem.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _dropItemCount = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(8, Name=@"dropItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> dropItemCount {
      get { return _dropItemCount; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
