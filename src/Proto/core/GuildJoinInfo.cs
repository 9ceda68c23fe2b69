/*
 * Carries a guild summary as a protobuf-net message. Seven fields are required: sid, icon, lv,
 * name, memberCnt, desc and the bool hasRequest. rank and masterName are optional. Serializing
 * always writes fields 1 to 7 and adds 8 or 9 only when their values differ from 0 and "".
 */
namespace core.GuildJoinInfo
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

		/// <summary>
		/// The numbering differs from core.GuildInfo.data: here icon is 2 and lv is 3, while there
		/// lv is 2 and icon is 5. Bytes written by one type therefore cannot be read correctly as
		/// the other.
		/// </summary>
		private int _icon;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}

		private int _lv;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}

		private string _name;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _memberCnt;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "memberCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int memberCnt
		{
			get { return _memberCnt; }
			set { _memberCnt = value; }
		}

		private string _desc;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = "desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}

		/// <summary>
		/// DataFormat.Default for a bool encodes a varint 0 or 1. Because the field is required,
		/// false is still written.
		/// </summary>
		private bool _hasRequest;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = "hasRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool hasRequest
		{
			get { return _hasRequest; }
			set { _hasRequest = value; }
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
		/// The empty-string initializer and DefaultValue("") agree. A guild without a master name
		/// therefore sends no field 9 and reads back as "".
		/// </summary>
		private string _masterName = string.Empty;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "masterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string masterName
		{
			get { return _masterName; }
			set { _masterName = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
