/*
 * Defines a protobuf-net contract of a required info message of type core.VipActivityInfo.data
 * plus two repeated lists of core.VipActivityAward.data, award and honorAwards, and since both
 * lists share an element type only the tag, 2 or 3, tells on the wire which list an element
 * belongs to.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_FetchVipAwardPanel
{
	[Serializable, ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private core.VipActivityInfo.data _info;
		[ProtoMember(1, IsRequired = true, Name="info", DataFormat = DataFormat.Default)]
		public core.VipActivityInfo.data info
		{
			get { return this._info; }
			set { this._info = value; }
		}
		/// <summary>
		/// Getter-only lists are filled in place, so deserializing into a reused instance appends
		/// to what it already holds.
		/// </summary>
		private readonly List<core.VipActivityAward.data> _award = new List<core.VipActivityAward.data>();
		[ProtoMember(2, Name="award", DataFormat = DataFormat.Default)]
		public List<core.VipActivityAward.data> award
		{
			get { return this._award; }
		}
		private readonly List<core.VipActivityAward.data> _honorAwards = new List<core.VipActivityAward.data>();
		[ProtoMember(3, Name="honorAwards", DataFormat = DataFormat.Default)]
		public List<core.VipActivityAward.data> honorAwards
		{
			get { return this._honorAwards; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
