/*
 * Records one guild log entry as a protobuf-net message: an int time, a
 * core.ProtoEnum.GuildLogType type, three required string params and an optional param4. The
 * strings are carried as given, and this class does not interpret them.
 */
namespace core.GuildLogInfo
{
	[global::ProtoBuf.ProtoContract(Name = "data")]
	[global::System.Serializable]
	public class data : global::ProtoBuf.IExtensible
	{
		private int _time;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}

		/// <summary>
		/// The enum is sent as its underlying integer in a varint. Both sides must therefore agree
		/// on the numeric values of core.ProtoEnum.GuildLogType, not on its member names.
		/// </summary>
		private core.ProtoEnum.GuildLogType _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GuildLogType type
		{
			get { return _type; }
			set { _type = value; }
		}

		private string _param1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}

		private string _param2;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string param2
		{
			get { return _param2; }
			set { _param2 = value; }
		}

		private string _param3;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "param3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string param3
		{
			get { return _param3; }
			set { _param3 = value; }
		}

		/// <summary>
		/// Unlike param1 to param3, this field is optional and starts as "". It is omitted when
		/// empty and reads back as "" when absent.
		/// </summary>
		private string _param4 = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "param4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string param4
		{
			get { return _param4; }
			set { _param4 = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
