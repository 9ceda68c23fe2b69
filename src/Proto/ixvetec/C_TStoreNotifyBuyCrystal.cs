/*
 * Holds three strings, txid, appid and receiptData, under tags 1 to 3. Each is written as
 * length-prefixed UTF-8 and omitted when empty.
 */
namespace ixvetec.C_TStoreNotifyBuyCrystal {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private string _txid = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"txid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string txid {
      get { return _txid; }
      set { _txid = value; }
    }

    private string _appid = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"appid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string appid {
      get { return _appid; }
      set { _appid = value; }
    }

    /// <summary>
    /// Initialised to "" so the getter returns an empty string, not null, when tag 3 is absent from
    /// the input.
    /// </summary>
    private string _receiptData = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"receiptData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string receiptData {
      get { return _receiptData; }
      set { _receiptData = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
