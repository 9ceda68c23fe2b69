/*
 * Describes one guild building by type, level and donate value. All three fields are optional with
 * a default of 0, so protobuf-net leaves out any that are zero and a reader fills missing ones
 * with 0.
 */
namespace core.GuildBuildingInfo
{
	[global::ProtoBuf.ProtoContract(Name = "data")]
	[global::System.Serializable]
	public class data : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// In core.GuildBuildingDonateTimes.data, buildingType is required. Here it is optional, so
		/// a building of type 0 sends no field 1 at all and still reads back as 0.
		/// </summary>
		private int _buildingType = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "buildingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int buildingType
		{
			get { return _buildingType; }
			set { _buildingType = value; }
		}

		private int _buildingLevel = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "buildingLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int buildingLevel
		{
			get { return _buildingLevel; }
			set { _buildingLevel = value; }
		}

		private int _donate = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "donate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int donate
		{
			get { return _donate; }
			set { _donate = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
