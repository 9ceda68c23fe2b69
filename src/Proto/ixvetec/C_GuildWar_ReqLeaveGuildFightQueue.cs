/*
 * A protobuf-net message with a single optional int, refID at tag 1. It is skipped when 0, so a
 * receiver sees 0 both when refID is unset and when it is zero.
 */
using System;
using ProtoBuf;

namespace ixvetec.C_GuildWar_ReqLeaveGuildFightQueue
{
	[Serializable, ProtoContract(Name = @"data")]
	public partial class data : IExtensible
	{
		public data() {}

		private int _refID;
		[ProtoMember(1, IsRequired = false, Name = @"refID", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int refID
		{
			get { return _refID; }
			set { _refID = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
