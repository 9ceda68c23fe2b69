/*
 * Defines a protobuf-net contract holding one optional res string under tag 1, written
 * length-delimited as UTF-8 with key byte 0x0A, and because the field starts at the same value as
 * its DefaultValue, an untouched instance writes no field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_GMCmd
{
	[Serializable, ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private string _res = string.Empty;
		[DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name="res", DataFormat = DataFormat.Default)]
		public string res
		{
			get { return this._res; }
			set { this._res = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
