/*
 * A protobuf-net message with optional int fields mineId at tag 1 and position at tag 2. Each is
 * skipped on write when zero.
 */
using System;
using ProtoBuf;

namespace ixvetec.C_GuildTD_Send_HelpInfo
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
		
		/// <summary>
		/// A position of 0 and a missing position decode the same way, so a reader cannot tell
		/// whether the sender set it.
		/// </summary>
		private int _position;
		[ProtoMember(2, IsRequired = false, Name = @"position", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int position
		{
			get { return _position; }
			set { _position = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
