/*
 * Wraps one required hallow info node submessage under tag 1, the same node type listed in the
 * progress list message.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_HallowProgressUpdate
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		/// <summary>
		/// Null until assigned or decoded.
		/// </summary>
		private core.HallowInfo.node _info;
		private IExtension extensionObject;

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=true, Name="info", DataFormat=DataFormat.Default)]
		public core.HallowInfo.node info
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
