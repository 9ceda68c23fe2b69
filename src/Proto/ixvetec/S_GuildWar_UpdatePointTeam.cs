/*
 * Wraps one required guild point team submessage under tag 1 for protobuf-net.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_GuildWar_UpdatePointTeam
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		/// <summary>
		/// Starts null; protobuf-net fills it when tag 1 is read and writes it as a length-prefixed
		/// submessage.
		/// </summary>
		private core.GuildPointTeam.data _team;
		private IExtension extensionObject;

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=true, Name="team", DataFormat=DataFormat.Default)]
		public core.GuildPointTeam.data team
		{
			get
			{
				return this._team;
			}
			set
			{
				this._team = value;
			}
		}
	}
}
