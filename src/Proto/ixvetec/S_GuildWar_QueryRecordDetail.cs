/*
 * Holds a result code, an optional long fight id and one full fight review as a protobuf-net
 * message under tags 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_GuildWar_QueryRecordDetail
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private core.ProtoEnum.GeneralErrorResult _result;
		private long _fightId;
		/// <summary>
		/// Uses the data form of the fight review type, a different type from the summary entries
		/// in the fight record list.
		/// </summary>
		private core.FightReviewInfo.data _fightReview;
		private IExtension extensionObject;

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}

		/// <summary>
		/// Written only when nonzero, so a fightId of 0 cannot be told apart from an absent one on
		/// read.
		/// </summary>
		[DefaultValue(0L), ProtoMember(2, IsRequired=false, Name="fightId", DataFormat=DataFormat.TwosComplement)]
		public long fightId
		{
			get
			{
				return this._fightId;
			}
			set
			{
				this._fightId = value;
			}
		}

		[ProtoMember(3, IsRequired=true, Name="fightReview", DataFormat=DataFormat.Default)]
		public core.FightReviewInfo.data fightReview
		{
			get
			{
				return this._fightReview;
			}
			set
			{
				this._fightReview = value;
			}
		}
	}
}
