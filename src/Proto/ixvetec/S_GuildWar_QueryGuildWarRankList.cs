/*
 * Carries only a list of guild rank entries under tag 1, with no result code, as a protobuf-net
 * message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_GuildWar_QueryGuildWarRankList
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private IExtension extensionObject;
		/// <summary>
		/// An empty list produces an empty message body on write.
		/// </summary>
		private readonly List<core.GWGuildRankInfo.data> _list = new List<core.GWGuildRankInfo.data>();

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, Name="list", DataFormat=DataFormat.Default)]
		public List<core.GWGuildRankInfo.data> list
		{
			get
			{
				return this._list;
			}
		}
	}
}
