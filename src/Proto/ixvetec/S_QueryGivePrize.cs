/*
 * Defines a protobuf-net contract named data carrying an optional 64-bit id and a repeated list of
 * nested prize messages.
 */
namespace ixvetec.S_QueryGivePrize {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private long _sId = default(long);
    /// <summary>
    /// A sId of 0 equals the declared default and is left out of the output, so readers see 0 both
    /// when it was 0 and when it was absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long sId {
      get { return _sId; }
      set { _sId = value; }
    }

    /// <summary>
    /// Decoded entries are appended to this list, which is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.GivePrize.data> _givePrizeList = new global::System.Collections.Generic.List<core.GivePrize.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"givePrizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.GivePrize.data> givePrizeList {
      get { return _givePrizeList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
