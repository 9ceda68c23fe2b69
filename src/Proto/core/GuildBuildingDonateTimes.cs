/*
 * Records, for one guild building type, the counts of gold, crystal and item donations. It is a
 * protobuf-net message whose four int fields are all required, so each is written even when zero.
 */
namespace core.GuildBuildingDonateTimes
{
	[global::ProtoBuf.ProtoContract(Name = "data")]
	[global::System.Serializable]
	public class data : global::ProtoBuf.IExtensible
	{
		private int _buildingType;
		/// <summary>
		/// Field numbers 1 to 4, not the property names, identify these values in the binary data.
		/// Changing a number makes existing encoded data decode into the wrong property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "buildingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buildingType
		{
			get { return _buildingType; }
			set { _buildingType = value; }
		}

		/// <summary>
		/// TwosComplement encodes a plain varint. A small positive count takes one or two bytes,
		/// and a negative one takes ten.
		/// </summary>
		private int _donateGoldCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "donateGoldCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int donateGoldCount
		{
			get { return _donateGoldCount; }
			set { _donateGoldCount = value; }
		}

		private int _donateCrystalCount;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "donateCrystalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int donateCrystalCount
		{
			get { return _donateCrystalCount; }
			set { _donateCrystalCount = value; }
		}

		private int _donateItemCount;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "donateItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int donateItemCount
		{
			get { return _donateItemCount; }
			set { _donateItemCount = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
