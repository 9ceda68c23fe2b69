/*
 * Returns a required result code under tag 1 and an optional int camp under tag 2 as a
 * protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_HallowResetNode
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private core.ProtoEnum.GeneralErrorResult _result;
		private int _camp;
		private IExtension extensionObject;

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

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="camp", DataFormat=DataFormat.TwosComplement)]
		public int camp
		{
			get
			{
				return this._camp;
			}
			set
			{
				this._camp = value;
			}
		}
	}
}
