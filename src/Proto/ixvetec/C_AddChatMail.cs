/*
 * Packs a mail to send under tags 1 to 5: an int type, a 64-bit sender id, and three strings for
 * the recipient name, title and body. Every field is optional with a zero or empty-string default,
 * so unset fields cost nothing on the wire and come back as those defaults. The strings start as
 * the empty string rather than null.
 */
namespace ixvetec.C_AddChatMail {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// A 64-bit id written as a plain varint, so large or negative values need up to ten bytes.
    /// </summary>
    private long _senderCid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"senderCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long senderCid {
      get { return _senderCid; }
      set { _senderCid = value; }
    }

    /// <summary>
    /// The recipient is named by a string here, not by a numeric id like the sender.
    /// </summary>
    private string _toName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"toName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string toName {
      get { return _toName; }
      set { _toName = value; }
    }

    private string _title = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title {
      get { return _title; }
      set { _title = value; }
    }

    private string _content = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string content {
      get { return _content; }
      set { _content = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
