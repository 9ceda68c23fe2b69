/*
 * A protobuf-net message reporting a fight: an optional long id, a required result enum and review
 * object, and repeated check and card entries. Unlike C_GuildTD_CommitFightResult, the card data
 * here is a repeated list of tdCardInfo rather than one tdCardList object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.C_GuildWar_CommitFightRecord
{
	[Serializable, ProtoContract(Name = @"data")]
	public partial class data : IExtensible
	{
		public data() {}

		private long _fightId;
		[ProtoMember(1, IsRequired = false, Name = @"fightId", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long fightId
		{
			get { return _fightId; }
			set { _fightId = value; }
		}
	
		/// <summary>
		/// Required, so it is written even when holding the enum's zero value, whereas the optional
		/// fightId is dropped at 0.
		/// </summary>
		private core.ProtoEnum.FightResult _fightResult;
		[ProtoMember(2, IsRequired = true, Name = @"fightResult", DataFormat = DataFormat.TwosComplement)]
		public core.ProtoEnum.FightResult fightResult
		{
			get { return _fightResult; }
			set { _fightResult = value; }
		}

		private core.FightReviewInfo.data _fightReview;
		[ProtoMember(3, IsRequired = true, Name = @"fightReview", DataFormat = DataFormat.Default)]
		public core.FightReviewInfo.data fightReview
		{
			get { return _fightReview; }
			set { _fightReview = value; }
		}

		private readonly List<core.FightCheck.data> _checks = new List<core.FightCheck.data>();
		[ProtoMember(4, Name = @"checks", DataFormat = DataFormat.Default)]
		public List<core.FightCheck.data> checks
		{
			get { return _checks; }
		}

		/// <summary>
		/// Each tdCardInfo is written as a separate length-delimited sub-message under tag 5, and a
		/// read appends entries to this readonly list.
		/// </summary>
		private readonly List<core.TDMineInfo.tdCardInfo> _cardHpList = new List<core.TDMineInfo.tdCardInfo>();
		[ProtoMember(5, Name = @"cardHpList", DataFormat = DataFormat.Default)]
		public List<core.TDMineInfo.tdCardInfo> cardHpList
		{
			get { return _cardHpList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
