/*
 * Reports one guild dungeon's state as a protobuf-net message of seven required int fields: refId,
 * state, remainTime, attempts, progress, killBossTimes and todayRefreshTimes. Because all seven
 * are required, each is written on every serialization even at zero. The encoded message therefore
 * always carries seven varints.
 */
namespace core.GuildDungeon
{
	[global::ProtoBuf.ProtoContract(Name = "data")]
	[global::System.Serializable]
	public class data : global::ProtoBuf.IExtensible
	{
		private int _refId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refId
		{
			get { return _refId; }
			set { _refId = value; }
		}

		private int _state;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}

		/// <summary>
		/// Only an int is carried, with no unit or reference point given in this type. The reader
		/// has to know how remainTime is counted.
		/// </summary>
		private int _remainTime;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remainTime
		{
			get { return _remainTime; }
			set { _remainTime = value; }
		}

		private int _attempts;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "attempts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int attempts
		{
			get { return _attempts; }
			set { _attempts = value; }
		}

		private int _progress;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int progress
		{
			get { return _progress; }
			set { _progress = value; }
		}

		private int _killBossTimes;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = "killBossTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int killBossTimes
		{
			get { return _killBossTimes; }
			set { _killBossTimes = value; }
		}

		/// <summary>
		/// Numbers 1 to 7 are in use, so a new member needs a fresh field number of 8 or more.
		/// Reusing a number would make existing data land in the wrong property.
		/// </summary>
		private int _todayRefreshTimes;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = "todayRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int todayRefreshTimes
		{
			get { return _todayRefreshTimes; }
			set { _todayRefreshTimes = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
