/*
 * Defines a protobuf-net contract holding only a repeated flameAwards list of
 * core.FGActivityAward.data under tag 1, and because the list has no setter and is filled in
 * place, an empty list and an absent field look the same.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_FlameGoldPanel
{
	[Serializable, ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private readonly List<core.FGActivityAward.data> _flameAwards = new List<core.FGActivityAward.data>();
		[ProtoMember(1, Name="flameAwards", DataFormat = DataFormat.Default)]
		public List<core.FGActivityAward.data> flameAwards
		{
			get { return this._flameAwards; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
