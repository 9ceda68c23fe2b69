/*
 * Defines a protobuf-net contract identical on the wire to S_FriendList, a friendlist of
 * core.FriendInfo.data under tag 1, but as a separate type; a reused instance accumulates elements
 * because reads append to the getter-only list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_FriendRequestList
{
	[Serializable, ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private readonly List<core.FriendInfo.data> _friendlist = new List<core.FriendInfo.data>();
		[ProtoMember(1, Name="friendlist", DataFormat = DataFormat.Default)]
		public List<core.FriendInfo.data> friendlist
		{
			get { return this._friendlist; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
