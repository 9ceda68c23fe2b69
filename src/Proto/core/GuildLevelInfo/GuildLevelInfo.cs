/*
 * Describes a guild level as a protobuf-net message. It holds refId, progress, state and leftSec
 * ints, a nested core.PlayerRankInfo.data challenger, and a list of the mobInfo entries defined
 * below, each with a refreshId and current and maximum hp. Serializing a data object also
 * serializes its challenger and every mobInfo as length-delimited sub-messages.
 */
namespace core.GuildLevelInfo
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

		/// <summary>
		/// This member is declared second but numbered 5. protobuf-net matches members by field
		/// number, so declaration order has no effect on the encoded data.
		/// </summary>
		private readonly global::System.Collections.Generic.List<mobInfo> _mobList = new global::System.Collections.Generic.List<mobInfo>();
		[global::ProtoBuf.ProtoMember(5, Name = "mobList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<mobInfo> mobList
		{
			get { return _mobList; }
		}

		private int _progress;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int progress
		{
			get { return _progress; }
			set { _progress = value; }
		}

		private int _state;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}

		/// <summary>
		/// This is a required sub-message with no initializer, so challenger is null on a new
		/// object until it is assigned or read.
		/// </summary>
		private core.PlayerRankInfo.data _challenger;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "challenger", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.PlayerRankInfo.data challenger
		{
			get { return _challenger; }
			set { _challenger = value; }
		}

		/// <summary>
		/// Field 6 follows mobList's 5. Numbers 1 to 6 are all in use, so any new member needs 7 or
		/// above.
		/// </summary>
		private int _leftSec;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = "leftSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int leftSec
		{
			get { return _leftSec; }
			set { _leftSec = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// This is the element type of mobList. Its field numbers 1 to 3 are independent of the parent
	/// message's numbers.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "mobInfo")]
	[global::System.Serializable]
	public class mobInfo : global::ProtoBuf.IExtensible
	{
		private int _refreshId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "refreshId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refreshId
		{
			get { return _refreshId; }
			set { _refreshId = value; }
		}

		/// <summary>
		/// curHp and maxHp are separate required ints. Nothing in this type keeps curHp at or below
		/// maxHp, so that range depends on whoever fills them.
		/// </summary>
		private int _curHp;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "curHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int curHp
		{
			get { return _curHp; }
			set { _curHp = value; }
		}

		private int _maxHp;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxHp
		{
			get { return _maxHp; }
			set { _maxHp = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
