/*
 * Defines a protobuf-net contract of a required info message of type core.FGActivityInfo.data and
 * a repeated rankAwards list of core.FGActivityAward.data, the element type also used by
 * S_FlameGoldPanel.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_FlameGoldRankPanel
{
	[Serializable, ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private core.FGActivityInfo.data _info;
		[ProtoMember(1, IsRequired = true, Name="info", DataFormat = DataFormat.Default)]
		public core.FGActivityInfo.data info
		{
			get { return this._info; }
			set { this._info = value; }
		}
		private readonly List<core.FGActivityAward.data> _rankAwards = new List<core.FGActivityAward.data>();
		/// <summary>
		/// Each element is its own tag 2 entry with key byte 0x12; the getter-only list appends on
		/// deserialize.
		/// </summary>
		[ProtoMember(2, Name="rankAwards", DataFormat = DataFormat.Default)]
		public List<core.FGActivityAward.data> rankAwards
		{
			get { return this._rankAwards; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
