/*
 * Defines a protobuf-net contract holding one optional fightNum int under tag 1, skipped on write
 * while 0; fightNum 3 encodes as key 0x08 then 0x03, and a negative value takes ten bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_FriendFightNum
{
	[Serializable, ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private int _fightNum;
		[DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, Name="fightNum", DataFormat = DataFormat.TwosComplement)]
		public int fightNum
		{
			get { return this._fightNum; }
			set { this._fightNum = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
