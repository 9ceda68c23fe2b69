/*
 * Returns a required result code and a required guild point team submessage under tags 1 and 2
 * through protobuf-net.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_GuildWar_QueryPointTeamList
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private core.ProtoEnum.GeneralErrorResult _ret;
		/// <summary>
		/// Despite the plural name this is one submessage, not a list; it is null until assigned or
		/// read from a stream.
		/// </summary>
		private core.GuildPointTeam.data _teams;
		private IExtension extensionObject;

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

		[ProtoMember(2, IsRequired=true, Name="teams", DataFormat=DataFormat.Default)]
		public core.GuildPointTeam.data teams
		{
			get
			{
				return this._teams;
			}
			set
			{
				this._teams = value;
			}
		}
	}
}
