/*
 * A protobuf-net message carrying one optional long, fightId at tag 1, as a varint. A fightId of 0
 * is omitted on write and reads back as 0.
 */
using System;
using ProtoBuf;

namespace ixvetec.C_GuildWar_QueryRecordDetail
{
	[Serializable, ProtoContract(Name = @"data")]
	public partial class data : IExtensible
	{
		public data() {}

		private long _fightId;
		[ProtoMember(1, IsRequired = false, Name = @"fightId", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long fightId
		{
			get { return _fightId; }
			set { _fightId = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
