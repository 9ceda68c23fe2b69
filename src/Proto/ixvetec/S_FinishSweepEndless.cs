/*
 * Defines a protobuf-net contract holding one optional success bool under tag 1; false is not
 * written, so a false message with no extension data serializes to zero bytes, while true becomes
 * 0x08 0x01.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_FinishSweepEndless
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
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
