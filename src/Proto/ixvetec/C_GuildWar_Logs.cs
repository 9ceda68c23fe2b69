/*
 * A field-less protobuf-net message, serialized as zero bytes. Any unknown fields read into it are
 * kept in the extension object.
 */
using System;
using ProtoBuf;

namespace ixvetec.C_GuildWar_Logs
{
	[Serializable, ProtoContract(Name = @"data")]
	public partial class data : IExtensible
	{
		public data() {}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
