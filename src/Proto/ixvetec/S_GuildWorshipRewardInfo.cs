/*
 * Holds two lists of uniform item entries, items under tag 1 and todayLimits under tag 2, as a
 * protobuf-net message with no result code.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_GuildWorshipRewardInfo
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private IExtension extensionObject;
		private readonly List<core.UniformItem.data> _items = new List<core.UniformItem.data>();
		/// <summary>
		/// Both lists are readonly and start empty; an empty list writes nothing, so a reader
		/// cannot tell it from an absent field.
		/// </summary>
		private readonly List<core.UniformItem.data> _todayLimits = new List<core.UniformItem.data>();

		public data()
		{
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		[ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
		public List<core.UniformItem.data> items
		{
			get
			{
				return this._items;
			}
		}

		[ProtoMember(2, Name="todayLimits", DataFormat=DataFormat.Default)]
		public List<core.UniformItem.data> todayLimits
		{
			get
			{
				return this._todayLimits;
			}
		}
	}
}
