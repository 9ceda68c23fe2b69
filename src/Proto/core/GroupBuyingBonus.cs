/*
 * Represents one bonus tier as a protobuf-net message: an int count, a list of
 * core.UniformItem.data rewards and an int hasGot, as held in core.GroupBuyingActivity.data's
 * bonus list.
 */
namespace core.GroupBuyingBonus
{
	[global::ProtoBuf.ProtoContract(Name = "data")]
	[global::System.Serializable]
	public class data : global::ProtoBuf.IExtensible
	{
		private int _count;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}

		/// <summary>
		/// This list is read-only, and protobuf-net appends to it when reading. An empty list sends
		/// no field 2 at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _bonusGoods = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(2, Name = "bonusGoods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> bonusGoods
		{
			get { return _bonusGoods; }
		}

		/// <summary>
		/// The value is an int rather than a bool, so any number the sender sets passes through
		/// unchanged.
		/// </summary>
		private int _hasGot;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "hasGot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hasGot
		{
			get { return _hasGot; }
			set { _hasGot = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
