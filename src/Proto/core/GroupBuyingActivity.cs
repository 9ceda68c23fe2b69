/*
 * Describes one group-buying offer as a protobuf-net message. It carries an int id, name and icon
 * strings, the goods on offer as core.UniformItem.data entries, bonus tiers as
 * core.GroupBuyingBonus.data entries, and int price, sold, max and purchase counters. The two
 * lists nest other message types, so serializing this object also serializes each element in turn.
 * Every scalar field is required and is written even when zero.
 */
namespace core.GroupBuyingActivity
{
	[global::ProtoBuf.ProtoContract(Name = "data")]
	[global::System.Serializable]
	public class data : global::ProtoBuf.IExtensible
	{
		private int _gid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gid
		{
			get { return _gid; }
			set { _gid = value; }
		}

		/// <summary>
		/// With no initializer, the string starts as null until it is set or read from the wire.
		/// </summary>
		private string _name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Each item is written as a length-delimited sub-message under field 3. The list has no
		/// setter, so callers add to it and protobuf-net fills it in place when reading.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _goods = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(3, Name = "goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> goods
		{
			get { return _goods; }
		}

		/// <summary>
		/// Bonus tiers follow the same pattern under field 4. An absent field leaves the list
		/// empty, never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.GroupBuyingBonus.data> _bonus = new global::System.Collections.Generic.List<core.GroupBuyingBonus.data>();
		[global::ProtoBuf.ProtoMember(4, Name = "bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GroupBuyingBonus.data> bonus
		{
			get { return _bonus; }
		}

		private int _price;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int price
		{
			get { return _price; }
			set { _price = value; }
		}

		private int _sold;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = "sold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sold
		{
			get { return _sold; }
			set { _sold = value; }
		}

		private int _max;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = "max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int max
		{
			get { return _max; }
			set { _max = value; }
		}

		private int _purchase;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = "purchase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int purchase
		{
			get { return _purchase; }
			set { _purchase = value; }
		}

		private string _icon;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = "icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
