/*
 * Carries only a required GuildWorshipResult enum, named reason, under tag 1 as a protobuf-net
 * message.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_GuildWorship
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		/// <summary>
		/// Required, so it is written even when it holds the enum's zero value.
		/// </summary>
		private core.ProtoEnum.GuildWorshipResult _reason;
		private IExtension extensionObject;

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=true, Name="reason", DataFormat=DataFormat.TwosComplement)]
		public core.ProtoEnum.GuildWorshipResult reason
		{
			get
			{
				return this._reason;
			}
			set
			{
				this._reason = value;
			}
		}
	}
}
