/*
 * A protobuf-net message with one optional int, mineId at tag 1. Zero is not serialized and is
 * what a reader sees when the field is absent.
 */
using System;
using ProtoBuf;

namespace ixvetec.C_GuildTD_SweepMine
{
	[Serializable, ProtoContract(Name = @"data")]
	public partial class data : IExtensible
	{
		public data() {}

		private int _mineId;
		[ProtoMember(1, IsRequired = false, Name = @"mineId", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int mineId
		{
			get { return _mineId; }
			set { _mineId = value; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
