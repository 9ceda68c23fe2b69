/*
 * Carries only a required leave-queue result enum under tag 1 as a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_GuildWar_ReqLeaveGuildFightQueue
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		/// <summary>
		/// Typed with LeaveGuildFightQueueResult instead of GeneralErrorResult, so callers must
		/// compare against that enum.
		/// </summary>
		private core.ProtoEnum.LeaveGuildFightQueueResult _result;
		private IExtension extensionObject;

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
		public core.ProtoEnum.LeaveGuildFightQueueResult result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}
	}
}
