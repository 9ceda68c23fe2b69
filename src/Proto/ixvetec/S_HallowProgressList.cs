/*
 * Carries a list of hallow info node entries under tag 1 as a protobuf-net message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_HallowProgressList
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private IExtension extensionObject;
		/// <summary>
		/// Each node is written as a length-prefixed submessage, and decoding appends to this list.
		/// </summary>
		private readonly List<core.HallowInfo.node> _infos = new List<core.HallowInfo.node>();

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, Name="infos", DataFormat=DataFormat.Default)]
		public List<core.HallowInfo.node> infos
		{
			get
			{
				return this._infos;
			}
		}
	}
}
