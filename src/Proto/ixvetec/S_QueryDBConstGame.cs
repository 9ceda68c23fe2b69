/*
 * Carries an optional integer version at tag 1 and an ordered list of strings at tag 2. The
 * version is omitted when 0, and the list is empty rather than null when nothing is sent.
 */
namespace ixvetec.S_QueryDBConstGame {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {

    /// <summary>
    /// A version of 0 is never written, so a receiver sees 0 whether or not the sender set it.
    /// </summary>
    private int _version = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int version {
      get { return _version; }
      set { _version = value; }
    }

    /// <summary>
    /// Each string is a separate length-delimited entry under tag 2. Order is kept from the wire,
    /// and reading appends to the existing list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _values = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"values", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> values {
      get { return _values; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
