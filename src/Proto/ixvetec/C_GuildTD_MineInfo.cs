/*
 * A protobuf-net message holding only a repeated list of int ids at tag 1. An empty list writes
 * nothing, and each element is written with its own tag.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.C_GuildTD_MineInfo
{
	[Serializable, ProtoContract(Name = @"data")]
	public partial class data : IExtensible
	{
		public data() {}

		private readonly List<int> _refIds = new List<int>();
		[ProtoMember(1, Name = @"refIds", DataFormat = DataFormat.TwosComplement)]
		public List<int> refIds
		{
			get { return _refIds; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
