/*
 * Holds a required result code under tag 1 and a list of int node ids under tag 2 as a
 * protobuf-net message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_HallowNodeUpgrade
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private core.ProtoEnum.GeneralErrorResult _result;
		private IExtension extensionObject;
		/// <summary>
		/// Written unpacked, one tag 2 varint per id in list order; duplicates are kept as they
		/// are.
		/// </summary>
		private readonly List<int> _nodeIds = new List<int>();

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult result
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

		[ProtoMember(2, Name="nodeIds", DataFormat=DataFormat.TwosComplement)]
		public List<int> nodeIds
		{
			get
			{
				return this._nodeIds;
			}
		}
	}
}
