/*
 * Returns a list of guild stronghold entries under tag 1 and a required result code named res
 * under tag 2 through protobuf-net.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_GuildWar_QueryStrongHoldList
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private core.ProtoEnum.GeneralErrorResult _res;
		private IExtension extensionObject;
		/// <summary>
		/// Each entry is written as its own length-prefixed submessage with tag 1, and list order
		/// is kept on the wire.
		/// </summary>
		private readonly List<core.GuildStrongHold.data> _holdList = new List<core.GuildStrongHold.data>();

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, Name="holdList", DataFormat=DataFormat.Default)]
		public List<core.GuildStrongHold.data> holdList
		{
			get
			{
				return this._holdList;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult res
		{
			get
			{
				return this._res;
			}
			set
			{
				this._res = value;
			}
		}
	}
}
