/*
 * Wraps one required guild war info submessage under tag 1 as a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_GuildWar_UpdateGuildWarInfo
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		/// <summary>
		/// Null until set or decoded; the nested message is written length-prefixed.
		/// </summary>
		private core.GWGuildWarInfo.data _info;
		private IExtension extensionObject;

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=true, Name="info", DataFormat=DataFormat.Default)]
		public core.GWGuildWarInfo.data info
		{
			get
			{
				return this._info;
			}
			set
			{
				this._info = value;
			}
		}
	}
}
