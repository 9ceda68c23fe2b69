/*
 * Defines a protobuf-net contract of two optional bools, over and isFirstTime, under tags 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_FightPowerCompeteClose
{
	[Serializable, ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private bool _over;
		/// <summary>
		/// With DefaultValue(false), false is not written; true becomes key 0x08 then 0x01, so a
		/// message with both false and no extension data is empty on the wire.
		/// </summary>
		[DefaultValue(false)]
		[ProtoMember(1, IsRequired = false, Name="over", DataFormat = DataFormat.Default)]
		public bool over
		{
			get { return this._over; }
			set { this._over = value; }
		}
		private bool _isFirstTime;
		[DefaultValue(false)]
		[ProtoMember(2, IsRequired = false, Name="isFirstTime", DataFormat = DataFormat.Default)]
		public bool isFirstTime
		{
			get { return this._isFirstTime; }
			set { this._isFirstTime = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
