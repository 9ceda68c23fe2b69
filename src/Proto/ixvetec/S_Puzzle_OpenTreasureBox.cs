/*
 * Holds a reply with a result code at tag 1 and a list of prize messages at tag 2. The result is
 * always written, while the list may be empty and then produces no bytes. Unrecognised fields
 * survive a round trip through the extension object.
 */
namespace ixvetec.S_Puzzle_OpenTreasureBox {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {

    private core.ProtoEnum.GeneralErrorResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult result {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Getter-only and pre-created, so callers add prizes to it rather than assign it. Each element
    /// is written as its own length-delimited entry under tag 2, and reading appends.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.FightPrize.data> _prizes = new global::System.Collections.Generic.List<core.FightPrize.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"prizes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.FightPrize.data> prizes {
      get { return _prizes; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
