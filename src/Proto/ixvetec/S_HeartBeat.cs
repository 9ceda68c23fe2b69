/*
 * Defines an empty protobuf-net message with no declared fields, so it serializes to zero bytes;
 * only the extension object can hold unknown fields.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_HeartBeat
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private IExtension extensionObject;

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
