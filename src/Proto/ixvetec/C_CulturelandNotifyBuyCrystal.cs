/*
 * Declares a protobuf-net message of three optional strings at fields 1 to 3: orderID, type and
 * controlCode. Each starts as an empty string and, because that matches its declared default, is
 * omitted while empty, so a reader cannot tell empty from absent.
 */
namespace ixvetec.C_CulturelandNotifyBuyCrystal {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private string _orderID = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"orderID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string orderID {
      get { return _orderID; }
      set { _orderID = value; }
    }

    /// <summary>
    /// Members are matched by field number, not name, on the wire, so renaming type is harmless but
    /// changing its number breaks existing readers.
    /// </summary>
    private string _type = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string type {
      get { return _type; }
      set { _type = value; }
    }

    private string _controlCode = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"controlCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string controlCode {
      get { return _controlCode; }
      set { _controlCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
