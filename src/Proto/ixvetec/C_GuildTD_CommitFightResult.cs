/*
 * Defines a protobuf-net message reporting a fight outcome, with each member bound to a numbered
 * wire field. The optional scalars are left out of the payload when they hold zero. fightResult,
 * cardHpList and fightDetail are marked required instead. The two lists are readonly instances
 * that callers fill in place and that deserialization appends to.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.C_GuildTD_CommitFightResult
{
	[Serializable, ProtoContract(Name = @"data")]
	public partial class data : IExtensible
	{
		public data() {}

		/// <summary>
		/// Tag 1. With IsRequired false and a default of 0, a fightID of 0 is not written and reads
		/// back as 0, so 0 and absent look the same.
		/// </summary>
		private long _fightID;
		[ProtoMember(1, IsRequired = false, Name = @"fightID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long fightID
		{
			get { return _fightID; }
			set { _fightID = value; }
		}
	
		private long _mineOwnerCid;
		[ProtoMember(2, IsRequired = false, Name = @"mineOwnerCid", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long mineOwnerCid
		{
			get { return _mineOwnerCid; }
			set { _mineOwnerCid = value; }
		}
	
		private int _mineId;
		[ProtoMember(3, IsRequired = false, Name = @"mineId", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int mineId
		{
			get { return _mineId; }
			set { _mineId = value; }
		}
	
		/// <summary>
		/// Tag 6, though declared before tag 4. The wire field number, not the declaration order,
		/// identifies the field, so renumbering breaks compatibility with existing peers. There is
		/// no IsPacked, so each element goes out under its own tag.
		/// </summary>
		private readonly List<long> _teamMembers = new List<long>();
		[ProtoMember(6, Name = @"teamMembers", DataFormat = DataFormat.TwosComplement)]
		public List<long> teamMembers
		{
			get { return _teamMembers; }
		}
	
		/// <summary>
		/// Required, so the value is written even when it equals the enum's zero member, unlike the
		/// optional fields around it.
		/// </summary>
		private core.ProtoEnum.FightResult _fightResult;
		[ProtoMember(4, IsRequired = true, Name = @"fightResult", DataFormat = DataFormat.TwosComplement)]
		public core.ProtoEnum.FightResult fightResult
		{
			get { return _fightResult; }
			set { _fightResult = value; }
		}

		private long _mercenarySID;
		[ProtoMember(5, IsRequired = false, Name = @"mercenarySID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long mercenarySID
		{
			get { return _mercenarySID; }
			set { _mercenarySID = value; }
		}

		private readonly List<core.FightCheck.data> _checks = new List<core.FightCheck.data>();
		[ProtoMember(7, Name = @"checks", DataFormat = DataFormat.Default)]
		public List<core.FightCheck.data> checks
		{
			get { return _checks; }
		}

		private core.TDMineInfo.tdCardList _cardHpList;
		[ProtoMember(8, IsRequired = true, Name = @"cardHpList", DataFormat = DataFormat.Default)]
		public core.TDMineInfo.tdCardList cardHpList
		{
			get { return _cardHpList; }
			set { _cardHpList = value; }
		}

		private core.FightReviewInfo.data _fightDetail;
		[ProtoMember(9, IsRequired = true, Name = @"fightDetail", DataFormat = DataFormat.Default)]
		public core.FightReviewInfo.data fightDetail
		{
			get { return _fightDetail; }
			set { _fightDetail = value; }
		}

		/// <summary>
		/// Keeps any incoming fields whose tags this class does not declare, so they survive a read
		/// followed by a write.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
