/*
 * Holds a result code, an optional int id and a list of fight review summaries as a protobuf-net
 * message, with the summaries nested as length-prefixed submessages under tag 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_GuildWar_QueryFightRecord
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private core.ProtoEnum.GeneralErrorResult _ret;
		private int _id;
		private IExtension extensionObject;
		/// <summary>
		/// Get-only, so callers fill it with Add rather than assigning a new list.
		/// </summary>
		private readonly List<core.FightReviewInfo.summary> _fightDetail = new List<core.FightReviewInfo.summary>();

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// Required, so tag 1 is written even when the enum is at its zero value; the other two
		/// fields may be absent.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="ret", DataFormat=DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult ret
		{
			get
			{
				return this._ret;
			}
			set
			{
				this._ret = value;
			}
		}

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		[ProtoMember(3, Name="fightDetail", DataFormat=DataFormat.Default)]
		public List<core.FightReviewInfo.summary> fightDetail
		{
			get
			{
				return this._fightDetail;
			}
		}
	}
}
