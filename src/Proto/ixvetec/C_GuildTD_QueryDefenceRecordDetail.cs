/*
 * A protobuf-net message carrying one optional long, fightID at tag 1, as a varint. A zero id is
 * skipped on write, so a reader sees 0 whether or not it was sent.
 */
using System;
using ProtoBuf;

namespace ixvetec.C_GuildTD_QueryDefenceRecordDetail
{
	[Serializable, ProtoContract(Name = @"data")]
	public partial class data : IExtensible
	{
		public data() {}

		private long _fightID;
		[ProtoMember(1, IsRequired = false, Name = @"fightID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long fightID
		{
			get { return _fightID; }
			set { _fightID = value; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
