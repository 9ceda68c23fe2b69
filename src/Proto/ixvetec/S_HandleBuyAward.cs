/*
 * Carries a required result code, a list of guild reward activity awards and an optional int index
 * under tags 1, 2 and 3 for protobuf-net.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_HandleBuyAward
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private core.ProtoEnum.GeneralErrorResult _ret;
		private int _index;
		private IExtension extensionObject;
		/// <summary>
		/// A readonly list that protobuf-net appends to on read; the awards sit at tag 2, between
		/// the result and the index.
		/// </summary>
		private readonly List<core.GuildRewardActivityAward.data> _awards = new List<core.GuildRewardActivityAward.data>();

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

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

		[ProtoMember(2, Name="awards", DataFormat=DataFormat.Default)]
		public List<core.GuildRewardActivityAward.data> awards
		{
			get
			{
				return this._awards;
			}
		}

		/// <summary>
		/// Declared last but given tag 3; wire order follows tags, not declaration order, and 0 is
		/// left out.
		/// </summary>
		[DefaultValue(0), ProtoMember(3, IsRequired=false, Name="index", DataFormat=DataFormat.TwosComplement)]
		public int index
		{
			get
			{
				return this._index;
			}
			set
			{
				this._index = value;
			}
		}
	}
}
