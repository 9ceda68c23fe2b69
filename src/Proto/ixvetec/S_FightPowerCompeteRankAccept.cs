/*
 * Defines a protobuf-net contract of an optional success bool and two optional ints, refid and
 * itemID, with each field skipped on write while it holds its default of false or 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_FightPowerCompeteRankAccept
{
	[Serializable, ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private bool _success;
		[DefaultValue(false)]
		[ProtoMember(1, IsRequired = false, Name="success", DataFormat = DataFormat.Default)]
		public bool success
		{
			get { return this._success; }
			set { this._success = value; }
		}
		private int _refid;
		/// <summary>
		/// refid 1000 encodes as key 0x10 then 0xE8 0x07; refid 0 writes nothing.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="refid", DataFormat = DataFormat.TwosComplement)]
		public int refid
		{
			get { return this._refid; }
			set { this._refid = value; }
		}
		private int _itemID;
		/// <summary>
		/// itemID follows the same rule under key 0x18.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name="itemID", DataFormat = DataFormat.TwosComplement)]
		public int itemID
		{
			get { return this._itemID; }
			set { this._itemID = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
