/*
 * Describes one guild as a protobuf-net message that mixes seven required fields (sid, lv, name,
 * desc, icon, donate, createTime) with five optional ones (rank, masterName, memberCnt,
 * historiDonate, changeNameTimes). Required fields are always written. Each optional field has a
 * DefaultValue equal to its initializer, so protobuf-net omits it when unchanged, and a reader
 * that finds it absent keeps the initializer. For example, a guild with rank 0 and an empty
 * masterName sends fields 1 to 7 plus any of 10 to 12 that are non-zero.
 */
namespace core.GuildInfo
{
	[global::ProtoBuf.ProtoContract(Name = "data")]
	[global::System.Serializable]
	public class data : global::ProtoBuf.IExtensible
	{
		private long _sid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sid
		{
			get { return _sid; }
			set { _sid = value; }
		}

		private int _lv;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}

		/// <summary>
		/// Both name and desc are required but have no initializer, so each is null on a fresh
		/// object until assigned or read.
		/// </summary>
		private string _name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private string _desc;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}

		private int _icon;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}

		private int _donate;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = "donate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int donate
		{
			get { return _donate; }
			set { _donate = value; }
		}

		/// <summary>
		/// Field 7 is the last required one. Fields 8 to 12 below are optional and are skipped when
		/// they equal their defaults.
		/// </summary>
		private long _createTime;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = "createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long createTime
		{
			get { return _createTime; }
			set { _createTime = value; }
		}

		private int _rank = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		/// <summary>
		/// The value starts as "" instead of null, matching DefaultValue(""), so an unset master
		/// name is neither written nor read back as null.
		/// </summary>
		private string _masterName = string.Empty;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "masterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string masterName
		{
			get { return _masterName; }
			set { _masterName = value; }
		}

		private int _memberCnt = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "memberCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int memberCnt
		{
			get { return _memberCnt; }
			set { _memberCnt = value; }
		}

		/// <summary>
		/// Only field number 11 reaches the binary data. Renaming this property in C# therefore
		/// leaves existing encoded data readable.
		/// </summary>
		private int _historiDonate = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "historiDonate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int historiDonate
		{
			get { return _historiDonate; }
			set { _historiDonate = value; }
		}

		private int _changeNameTimes = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "changeNameTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int changeNameTimes
		{
			get { return _changeNameTimes; }
			set { _changeNameTimes = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
