/*
 * A protobuf-net message with an owner id, a position and a mine id as optional scalars, plus a
 * repeated list of long card ids. Zero scalars are not written. The cards list is a single
 * readonly instance, so callers add to it rather than assign a new one.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.C_GuildTD_MineGarrsion
{
	[Serializable, ProtoContract(Name = @"data")]
	public partial class data : IExtensible
	{
		public data() {}

		private long _ownerCid;
		[ProtoMember(1, IsRequired = false, Name = @"ownerCid", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long ownerCid
		{
			get { return _ownerCid; }
			set { _ownerCid = value; }
		}
	
		private int _position;
		[ProtoMember(2, IsRequired = false, Name = @"position", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int position
		{
			get { return _position; }
			set { _position = value; }
		}
	
		private int _mineId;
		[ProtoMember(3, IsRequired = false, Name = @"mineId", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int mineId
		{
			get { return _mineId; }
			set { _mineId = value; }
		}
	
		/// <summary>
		/// Merging into an existing object appends to this list, so the earlier cards remain ahead
		/// of the new ones instead of being replaced.
		/// </summary>
		private readonly List<long> _cards = new List<long>();
		[ProtoMember(4, Name = @"cards", DataFormat = DataFormat.TwosComplement)]
		public List<long> cards
		{
			get { return _cards; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
