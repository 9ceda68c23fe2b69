/*
 * Carries an int, amount, and a repeated string list, friends, as a protobuf-net message. The
 * class does not tie amount to the number of entries in friends, and the two are written
 * independently.
 */
namespace ixvetec.C_FacebookInviteFriend {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _amount;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int amount {
      get { return _amount; }
      set { _amount = value; }
    }

    private readonly global::System.Collections.Generic.List<string> _friends = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// Each string is written as its own tag-2 entry in list order. Reading appends to the existing
    /// read-only list rather than replacing it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> friends {
      get { return _friends; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
