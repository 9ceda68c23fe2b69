/*
 * Defines a protobuf-net contract of a required res enum, optional damage and fightCD ints, an
 * optional gotKiller bool and a repeated prizeList of core.FightPrize.data, with tags running 1 to
 * 5 in declaration order and the list under tag 4 between gotKiller and fightCD.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_FightWorldBoss
{
	[Serializable, ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private core.ProtoEnum.GeneralErrorResult _res;
		/// <summary>
		/// The enum here is named res, not ret, but the wire carries only tag 1 and its varint, so
		/// the name has no effect on the encoded bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name="res", DataFormat = DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult res
		{
			get { return this._res; }
			set { this._res = value; }
		}
		private int _damage;
		/// <summary>
		/// damage is a 32-bit int; 70000 encodes as key 0x10 then 0xF0 0xA2 0x04.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="damage", DataFormat = DataFormat.TwosComplement)]
		public int damage
		{
			get { return this._damage; }
			set { this._damage = value; }
		}
		private bool _gotKiller;
		[DefaultValue(false)]
		[ProtoMember(3, IsRequired = false, Name="gotKiller", DataFormat = DataFormat.Default)]
		public bool gotKiller
		{
			get { return this._gotKiller; }
			set { this._gotKiller = value; }
		}
		private readonly List<core.FightPrize.data> _prizeList = new List<core.FightPrize.data>();
		[ProtoMember(4, Name="prizeList", DataFormat = DataFormat.Default)]
		public List<core.FightPrize.data> prizeList
		{
			get { return this._prizeList; }
		}
		private int _fightCD;
		[DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, Name="fightCD", DataFormat = DataFormat.TwosComplement)]
		public int fightCD
		{
			get { return this._fightCD; }
			set { this._fightCD = value; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
