/*
 * Carries a guardian's state as a protobuf-net message in which every field is optional:
 * guardianId, a long sid, level, exp, name, growLevel, tameLevel, status and a long cardId. Each
 * field pairs IsRequired = false with a DefaultValue that matches its starting value. protobuf-net
 * therefore omits a field when it holds that value, and a reader that sees no such field keeps the
 * starting value. A guardian with only guardianId 7 set serializes to a single field.
 */
namespace core.GuardianInfo
{
	[global::ProtoBuf.ProtoContract(Name = "data")]
	[global::System.Serializable]
	public class data : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The initializer and DefaultValue(0) must stay equal. If they differed, a zero would be
		/// skipped on write but read back as the initializer.
		/// </summary>
		private int _guardianId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "guardianId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int guardianId
		{
			get { return _guardianId; }
			set { _guardianId = value; }
		}

		/// <summary>
		/// There is no initializer here, but a long field already starts at 0, which equals
		/// default(long), so skipping on write and restoring on read still agree.
		/// </summary>
		private long _sid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long sid
		{
			get { return _sid; }
			set { _sid = value; }
		}

		private int _level = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		private int _exp = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}

		/// <summary>
		/// The name starts as the empty string rather than null. An unsent name therefore reads
		/// back as "", and an empty name is never written.
		/// </summary>
		private string _name = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _growLevel = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "growLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int growLevel
		{
			get { return _growLevel; }
			set { _growLevel = value; }
		}

		private int _tameLevel = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "tameLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int tameLevel
		{
			get { return _tameLevel; }
			set { _tameLevel = value; }
		}

		private int _status = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		private long _cardId = default(long);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "cardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long cardId
		{
			get { return _cardId; }
			set { _cardId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
