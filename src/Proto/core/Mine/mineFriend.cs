/*
 * Describes one entry as a protobuf-net message named mineFriend. It holds a long cid, two strings
 * and four ints, all optional, each with a DefaultValue equal to its starting value. A value equal
 * to its default is not written, and an absent tag reads back as that same default. Unknown tags
 * are kept in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace core.Mine
{
	[Serializable]
	[ProtoContract(Name="mineFriend")]
	public class mineFriend : IExtensible
	{
		
		private long _cid;
		[DefaultValue((long)0)]
		[ProtoMember(1, IsRequired = false, Name="cid", DataFormat = DataFormat.TwosComplement)]
		public long cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		private int _icon;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="icon", DataFormat = DataFormat.TwosComplement)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		/// <summary>
		/// name and guildName both start as string.Empty to match DefaultValue(""), so empty
		/// strings are omitted on write and never come back as null from a read.
		/// </summary>
		private string _name = string.Empty;
		[DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _guildName = string.Empty;
		[DefaultValue("")]
		[ProtoMember(4, IsRequired = false, Name="guildName", DataFormat = DataFormat.Default)]
		public string guildName
		{
			get { return _guildName; }
			set { _guildName = value; }
		}
		private int _borderId;
		[DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, Name="borderId", DataFormat = DataFormat.TwosComplement)]
		public int borderId
		{
			get { return _borderId; }
			set { _borderId = value; }
		}
		/// <summary>
		/// caveState and helpCaveId default to 0, so a helpCaveId of 0 cannot be told apart from a
		/// missing tag 7.
		/// </summary>
		private int _caveState;
		[DefaultValue(0)]
		[ProtoMember(6, IsRequired = false, Name="caveState", DataFormat = DataFormat.TwosComplement)]
		public int caveState
		{
			get { return _caveState; }
			set { _caveState = value; }
		}
		private int _helpCaveId;
		[DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, Name="helpCaveId", DataFormat = DataFormat.TwosComplement)]
		public int helpCaveId
		{
			get { return _helpCaveId; }
			set { _helpCaveId = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
