/*
 * Summarizes a player as a protobuf-net message with ten fields, all IsRequired. Value-type fields
 * are written even when they hold 0. The strings have no initializer, so they start as null until
 * a setter or a read fills them. Unknown tags go to an extension store.
 */
using System;
using ProtoBuf;

namespace core.MiniPlayer
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		
		private long _cid;
		[ProtoMember(1, IsRequired = true, Name="cid", DataFormat = DataFormat.TwosComplement)]
		public long cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		/// <summary>
		/// Unlike the optional strings in the other messages, this field has no string.Empty
		/// initializer or DefaultValue.
		/// </summary>
		private string _playername;
		[ProtoMember(2, IsRequired = true, Name="playername", DataFormat = DataFormat.Default)]
		public string playername
		{
			get { return _playername; }
			set { _playername = value; }
		}
		private int _vipLevel;
		[ProtoMember(3, IsRequired = true, Name="vipLevel", DataFormat = DataFormat.TwosComplement)]
		public int vipLevel
		{
			get { return _vipLevel; }
			set { _vipLevel = value; }
		}
		private int _teamLevel;
		[ProtoMember(4, IsRequired = true, Name="teamLevel", DataFormat = DataFormat.TwosComplement)]
		public int teamLevel
		{
			get { return _teamLevel; }
			set { _teamLevel = value; }
		}
		private int _icon;
		[ProtoMember(5, IsRequired = true, Name="icon", DataFormat = DataFormat.TwosComplement)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		/// <summary>
		/// A positive int varint takes at most five bytes. For example, 150000 lies between 2^14
		/// and 2^21 and so encodes in three bytes.
		/// </summary>
		private int _maxFightPower;
		[ProtoMember(6, IsRequired = true, Name="maxFightPower", DataFormat = DataFormat.TwosComplement)]
		public int maxFightPower
		{
			get { return _maxFightPower; }
			set { _maxFightPower = value; }
		}
		private int _arenaFightPower;
		[ProtoMember(7, IsRequired = true, Name="arenaFightPower", DataFormat = DataFormat.TwosComplement)]
		public int arenaFightPower
		{
			get { return _arenaFightPower; }
			set { _arenaFightPower = value; }
		}
		private int _iconborder;
		[ProtoMember(8, IsRequired = true, Name="iconborder", DataFormat = DataFormat.TwosComplement)]
		public int iconborder
		{
			get { return _iconborder; }
			set { _iconborder = value; }
		}
		/// <summary>
		/// Because it is required, a player with guildId 0 still sends tag 9 carrying the value 0.
		/// </summary>
		private long _guildId;
		[ProtoMember(9, IsRequired = true, Name="guildId", DataFormat = DataFormat.TwosComplement)]
		public long guildId
		{
			get { return _guildId; }
			set { _guildId = value; }
		}
		private string _guildName;
		[ProtoMember(10, IsRequired = true, Name="guildName", DataFormat = DataFormat.Default)]
		public string guildName
		{
			get { return _guildName; }
			set { _guildName = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
