/*
 * Carries only a list of int node ids under tag 1 as a protobuf-net message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_HallowNodeFastUpgrade
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private IExtension extensionObject;
		/// <summary>
		/// Not marked packed, so each id is written as its own tag 1 varint.
		/// </summary>
		private readonly List<int> _nodeIds = new List<int>();

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, Name="nodeIds", DataFormat=DataFormat.TwosComplement)]
		public List<int> nodeIds
		{
			get
			{
				return this._nodeIds;
			}
		}
	}
}
