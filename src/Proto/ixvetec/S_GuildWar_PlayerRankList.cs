/*
 * Returns the caller's own rank, a list of player rank entries and a required result code as one
 * protobuf-net message with tags 1, 2 and 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_GuildWar_PlayerRankList
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private int _myRank;
		private core.ProtoEnum.GeneralErrorResult _ret;
		private IExtension extensionObject;
		/// <summary>
		/// Decoded entries are appended to this list in stream order.
		/// </summary>
		private readonly List<core.PlayerRankInfo.data> _list = new List<core.PlayerRankInfo.data>();

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// Skipped on write while it equals the default 0, so a reader that gets no tag 1 also sees
		/// 0.
		/// </summary>
		[DefaultValue(0), ProtoMember(1, IsRequired=false, Name="myRank", DataFormat=DataFormat.TwosComplement)]
		public int myRank
		{
			get
			{
				return this._myRank;
			}
			set
			{
				this._myRank = value;
			}
		}

		[ProtoMember(2, Name="list", DataFormat=DataFormat.Default)]
		public List<core.PlayerRankInfo.data> list
		{
			get
			{
				return this._list;
			}
		}

		[ProtoMember(3, IsRequired=true, Name="ret", DataFormat=DataFormat.TwosComplement)]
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
	}
}
