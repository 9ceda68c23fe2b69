/*
 * Holds an integer groupId and two strings, finishList and triggerList, as fields 1 to 3 of a
 * protobuf-net message named data.
 */
namespace ixvetec.C_SaveClientGuide {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _groupId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int groupId {
      get { return _groupId; }
      set { _groupId = value; }
    }

    /// <summary>
    /// finishList and triggerList are single strings, not repeated fields, so whatever list they
    /// describe travels as one string whose format is set by the code that builds it. Protobuf-net
    /// only length-prefixes the UTF-8 bytes.
    /// </summary>
    private string _finishList = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"finishList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string finishList {
      get { return _finishList; }
      set { _finishList = value; }
    }

    private string _triggerList = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"triggerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string triggerList {
      get { return _triggerList; }
      set { _triggerList = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
