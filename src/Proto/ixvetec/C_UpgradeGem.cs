/*
 * Message with a repeated 64-bit stuffSidList as protobuf field 1 and a single 64-bit goadJewelSid
 * as field 2.
 */
namespace ixvetec.C_UpgradeGem {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Read-only list: a reader appends each field-1 entry in wire order, so [5, 8, 5] keeps both
    /// 5s, and merging into a filled instance adds to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _stuffSidList = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(1, Name=@"stuffSidList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> stuffSidList {
      get { return _stuffSidList; }
    }

    private long _goadJewelSid;
    /// <summary>
    /// goadJewelSid of zero is omitted as the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goadJewelSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long goadJewelSid {
      get { return _goadJewelSid; }
      set { _goadJewelSid = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
