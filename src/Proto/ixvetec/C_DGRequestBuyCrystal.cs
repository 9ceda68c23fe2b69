/*
 * Declares a protobuf-net message with six optional fields: the ints aId, goodsId, activity and
 * amount, and the strings appId and zone. Zero ints and empty strings equal their declared
 * defaults and are skipped when writing, so a receiver sees them exactly as if they were never
 * set.
 */
namespace ixvetec.C_DGRequestBuyCrystal {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// TwosComplement writes a plain varint, so small non-negative values take one or two bytes,
    /// but any negative int, such as -1, takes ten.
    /// </summary>
    private int _aId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"aId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aId {
      get { return _aId; }
      set { _aId = value; }
    }

    private int _goodsId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int goodsId {
      get { return _goodsId; }
      set { _goodsId = value; }
    }

    private string _appId = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"appId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string appId {
      get { return _appId; }
      set { _appId = value; }
    }

    private string _zone = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"zone", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string zone {
      get { return _zone; }
      set { _zone = value; }
    }

    private int _activity;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activity {
      get { return _activity; }
      set { _activity = value; }
    }

    /// <summary>
    /// With a default of zero, an amount of 0 is not sent at all, and the reader keeps the field's
    /// initial 0.
    /// </summary>
    private int _amount;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int amount {
      get { return _amount; }
      set { _amount = value; }
    }
    /// <summary>
    /// Holds fields numbered other than 1 to 6 that are found while reading, created only when
    /// protobuf-net asks for it with createIfMissing, so they round-trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
