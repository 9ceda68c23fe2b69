/*
 * A protobuf-net message with a repeated list of int cards at tag 1. Each entry is written as its
 * own tagged element, and a read fills the existing readonly list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.C_GuildTD_SaveOflTeam
{
	[Serializable, ProtoContract(Name = @"data")]
	public partial class data : IExtensible
	{
		public data() {}

		private readonly List<int> _cards = new List<int>();
		[ProtoMember(1, Name = @"cards", DataFormat = DataFormat.TwosComplement)]
		public List<int> cards
		{
			get { return _cards; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
