/*
 * Wraps one required guild stronghold submessage, holdInfo, under tag 1 as a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_GuildWar_UpdateStrongHoldInfo
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		/// <summary>
		/// This is the same stronghold type used for the entries of the stronghold list reply.
		/// </summary>
		private core.GuildStrongHold.data _holdInfo;
		private IExtension extensionObject;

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=true, Name="holdInfo", DataFormat=DataFormat.Default)]
		public core.GuildStrongHold.data holdInfo
		{
			get
			{
				return this._holdInfo;
			}
			set
			{
				this._holdInfo = value;
			}
		}
	}
}
