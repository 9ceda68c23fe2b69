/*
 * Starts a fight request with an int type, a 64-bit defCid and a repeated int atk list at tags 1
 * to 3; the scalars are omitted when they are zero.
 */
namespace ixvetec.C_Balance_BeginFight {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }

    private long _defCid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"defCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long defCid {
      get { return _defCid; }
      set { _defCid = value; }
    }

    /// <summary>
    /// Created with the object and exposed without a setter, so callers add entries in place. The
    /// list is not packed, so each element carries its own tag 3, and an empty list writes nothing.
    /// Reading into a reused instance appends to its contents.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _atk = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> atk {
      get { return _atk; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
