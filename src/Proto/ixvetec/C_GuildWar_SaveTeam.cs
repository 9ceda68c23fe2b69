/*
 * A protobuf-net message for saving a team: optional int id and order, two repeated lists of long
 * card ids, and two repeated lists of CheerCard.data sub-messages. Every list is a readonly
 * instance, so callers fill it in place and a read appends to it. Zero scalars are left out of the
 * payload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.C_GuildWar_SaveTeam
{
	[Serializable, ProtoContract(Name = @"data")]
	public partial class data : IExtensible
	{
		public data() {}

		private int _id;
		[ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
	
		/// <summary>
		/// Tag 5, although declared second. The tag numbers, not the declaration order, fix the
		/// wire layout, and protobuf-net writes fields in ascending tag order.
		/// </summary>
		private int _order;
		[ProtoMember(5, IsRequired = false, Name = @"order", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int order
		{
			get { return _order; }
			set { _order = value; }
		}
		/// <summary>
		/// Battle and reserve cards use tags 2 and 3, so swapping the lists' tag numbers would
		/// silently exchange their contents for existing peers.
		/// </summary>
		private readonly List<long> _battleCards = new List<long>();
		[ProtoMember(2, Name = @"battleCards", DataFormat = DataFormat.TwosComplement)]
		public List<long> battleCards
		{
			get { return _battleCards; }
		}
	
		private readonly List<long> _reserveCards = new List<long>();
		[ProtoMember(3, Name = @"reserveCards", DataFormat = DataFormat.TwosComplement)]
		public List<long> reserveCards
		{
			get { return _reserveCards; }
		}
	
		private readonly List<core.CheerCard.data> _cheerCards = new List<core.CheerCard.data>();
		[ProtoMember(4, Name = @"cheerCards", DataFormat = DataFormat.Default)]
		public List<core.CheerCard.data> cheerCards
		{
			get { return _cheerCards; }
		}
	
		/// <summary>
		/// reservePos uses the same CheerCard.data type as cheerCards but sits under tag 6, which
		/// keeps the two lists distinct on the wire.
		/// </summary>
		private readonly List<core.CheerCard.data> _reservePos = new List<core.CheerCard.data>();
		[ProtoMember(6, Name = @"reservePos", DataFormat = DataFormat.Default)]
		public List<core.CheerCard.data> reservePos
		{
			get { return _reservePos; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
