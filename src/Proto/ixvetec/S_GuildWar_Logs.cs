/*
 * Wraps a list of guild war log entries and a required result code as a protobuf-net message, with
 * the entries under tag 1 and the code under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_GuildWar_Logs
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private core.ProtoEnum.GeneralErrorResult _ret;
		private IExtension extensionObject;
		/// <summary>
		/// Readonly and get-only, so protobuf-net adds decoded entries to this same list; an empty
		/// list writes nothing for tag 1.
		/// </summary>
		private readonly List<core.GuildWarLogInfo.data> _logs = new List<core.GuildWarLogInfo.data>();

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, Name="logs", DataFormat=DataFormat.Default)]
		public List<core.GuildWarLogInfo.data> logs
		{
			get
			{
				return this._logs;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="ret", DataFormat=DataFormat.TwosComplement)]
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
