/*
 * Describes a mercenary card entry as a protobuf-net message in which all twelve fields are
 * optional. Each field has a DefaultValue equal to its starting value. A field holding that
 * default is skipped on write, and an absent field reads back as the same default, so both paths
 * agree. Unknown tags are kept in an extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace core.MercenaryCardInfo
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		
		private long _cid;
		/// <summary>
		/// The (long) cast gives the default the same type as the property. With cid = 0 nothing is
		/// written for tag 1, so a reader cannot tell an explicit 0 from a missing field.
		/// </summary>
		[DefaultValue((long)0)]
		[ProtoMember(1, IsRequired = false, Name="cid", DataFormat = DataFormat.TwosComplement)]
		public long cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		private long _cardSid;
		[DefaultValue((long)0)]
		[ProtoMember(2, IsRequired = false, Name="cardSid", DataFormat = DataFormat.TwosComplement)]
		public long cardSid
		{
			get { return _cardSid; }
			set { _cardSid = value; }
		}
		/// <summary>
		/// Written as a plain varint: 5 takes one byte after the tag, but any negative value takes
		/// ten bytes under twos-complement encoding.
		/// </summary>
		private int _garrPastTime;
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name="garrPastTime", DataFormat = DataFormat.TwosComplement)]
		public int garrPastTime
		{
			get { return _garrPastTime; }
			set { _garrPastTime = value; }
		}
		private int _income;
		[DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, Name="income", DataFormat = DataFormat.TwosComplement)]
		public int income
		{
			get { return _income; }
			set { _income = value; }
		}
		private int _refId;
		[DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, Name="refId", DataFormat = DataFormat.TwosComplement)]
		public int refId
		{
			get { return _refId; }
			set { _refId = value; }
		}
		private int _starLevel;
		[DefaultValue(0)]
		[ProtoMember(6, IsRequired = false, Name="starLevel", DataFormat = DataFormat.TwosComplement)]
		public int starLevel
		{
			get { return _starLevel; }
			set { _starLevel = value; }
		}
		private int _quality;
		[DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, Name="quality", DataFormat = DataFormat.TwosComplement)]
		public int quality
		{
			get { return _quality; }
			set { _quality = value; }
		}
		private int _power;
		[DefaultValue(0)]
		[ProtoMember(8, IsRequired = false, Name="power", DataFormat = DataFormat.TwosComplement)]
		public int power
		{
			get { return _power; }
			set { _power = value; }
		}
		private int _level;
		[DefaultValue(0)]
		[ProtoMember(9, IsRequired = false, Name="level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// hired is an int rather than a bool, so any integer round-trips unchanged; only 0 is
		/// dropped from the output.
		/// </summary>
		private int _hired;
		[DefaultValue(0)]
		[ProtoMember(10, IsRequired = false, Name="hired", DataFormat = DataFormat.TwosComplement)]
		public int hired
		{
			get { return _hired; }
			set { _hired = value; }
		}
		private int _price;
		[DefaultValue(0)]
		[ProtoMember(11, IsRequired = false, Name="price", DataFormat = DataFormat.TwosComplement)]
		public int price
		{
			get { return _price; }
			set { _price = value; }
		}
		/// <summary>
		/// Starts as string.Empty rather than null, so an instance built in code and one read
		/// without tag 12 hold the same value.
		/// </summary>
		private string _playerName = string.Empty;
		[DefaultValue("")]
		[ProtoMember(12, IsRequired = false, Name="playerName", DataFormat = DataFormat.Default)]
		public string playerName
		{
			get { return _playerName; }
			set { _playerName = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
