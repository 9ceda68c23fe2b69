/*
 * Defines a protobuf-net contract of a required ret enum, an optional aid int and a repeated plst
 * list of core.FightPrize.data messages, each element written as its own tag 3 entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_FetchOnlineAward
{
	[Serializable, ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private core.ProtoEnum.GeneralErrorResult _ret;
		[ProtoMember(1, IsRequired = true, Name="ret", DataFormat = DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult ret
		{
			get { return this._ret; }
			set { this._ret = value; }
		}
		private int _aid;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="aid", DataFormat = DataFormat.TwosComplement)]
		public int aid
		{
			get { return this._aid; }
			set { this._aid = value; }
		}
		/// <summary>
		/// plst has no setter, so protobuf-net adds to the existing list; deserializing into a
		/// reused instance appends to items already there, and an empty list writes nothing.
		/// </summary>
		private readonly List<core.FightPrize.data> _plst = new List<core.FightPrize.data>();
		[ProtoMember(3, Name="plst", DataFormat = DataFormat.Default)]
		public List<core.FightPrize.data> plst
		{
			get { return this._plst; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
