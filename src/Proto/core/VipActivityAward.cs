/*
 * Bundles an award id, a list of item messages and two required integer prices for protobuf-net.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace core.VipActivityAward
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    private int _awardID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"awardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int awardID
    {
      get { return _awardID; }
      set { _awardID = value; }
    }

    /// <summary>
    /// Tag 2 sits between the scalar tags, and the serializer writes in tag order, so the item
    /// entries fall between awardID and price on the wire. The getter-only list is appended to on
    /// read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.UniformItem.data> _itemList = new global::System.Collections.Generic.List<core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.UniformItem.data> itemList
    {
      get { return _itemList; }
    }

    /// <summary>
    /// Both prices are required and written even when 0. The message keeps them as two independent
    /// integers, with no rule tying rebatePrice to price.
    /// </summary>
    private int _price;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }

    private int _rebatePrice;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rebatePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rebatePrice
    {
      get { return _rebatePrice; }
      set { _rebatePrice = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
