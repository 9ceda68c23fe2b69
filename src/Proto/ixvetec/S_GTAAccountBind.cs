/*
 * Defines a protobuf-net contract holding one required result enum of type
 * core.ProtoEnum.GeneralErrorResult under tag 1, written on every serialize even when its
 * underlying value is 0, as key 0x08 followed by the varint.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_GTAAccountBind
{
	[Serializable, ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private core.ProtoEnum.GeneralErrorResult _result;
		[ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult result
		{
			get { return this._result; }
			set { this._result = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
