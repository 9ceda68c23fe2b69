/*
 * Pairs a nested core.CardInfo.data card with owner, price, type and counter fields. All eight
 * tags are IsRequired, so the value-type fields are written even when they hold 0. Unknown tags go
 * to an extension store.
 */
using System;
using ProtoBuf;

namespace core.MercenaryInfo
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		
		private core.CardInfo.data _cardInfo;
		/// <summary>
		/// Serialized as a length-prefixed sub-message under tag 1. If a card object is already set
		/// when reading, protobuf-net merges the incoming fields into it.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name="cardInfo", DataFormat = DataFormat.Default)]
		public core.CardInfo.data cardInfo
		{
			get { return _cardInfo; }
			set { _cardInfo = value; }
		}
		private long _cid;
		[ProtoMember(2, IsRequired = true, Name="cid", DataFormat = DataFormat.TwosComplement)]
		public long cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		private string _playerName;
		[ProtoMember(3, IsRequired = true, Name="playerName", DataFormat = DataFormat.Default)]
		public string playerName
		{
			get { return _playerName; }
			set { _playerName = value; }
		}
		private int _price;
		[ProtoMember(4, IsRequired = true, Name="price", DataFormat = DataFormat.TwosComplement)]
		public int price
		{
			get { return _price; }
			set { _price = value; }
		}
		/// <summary>
		/// The enum travels as its underlying integer varint and is mapped back to a MercenaryType
		/// value on read.
		/// </summary>
		private core.ProtoEnum.MercenaryType _mercenaryType;
		[ProtoMember(5, IsRequired = true, Name="mercenaryType", DataFormat = DataFormat.TwosComplement)]
		public core.ProtoEnum.MercenaryType mercenaryType
		{
			get { return _mercenaryType; }
			set { _mercenaryType = value; }
		}
		private int _remainCdSecends;
		[ProtoMember(6, IsRequired = true, Name="remainCdSecends", DataFormat = DataFormat.TwosComplement)]
		public int remainCdSecends
		{
			get { return _remainCdSecends; }
			set { _remainCdSecends = value; }
		}
		private int _level;
		[ProtoMember(7, IsRequired = true, Name="level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// Stored as given; nothing in this class limits it to the range 0 to 100.
		/// </summary>
		private int _commissionPercent;
		[ProtoMember(8, IsRequired = true, Name="commissionPercent", DataFormat = DataFormat.TwosComplement)]
		public int commissionPercent
		{
			get { return _commissionPercent; }
			set { _commissionPercent = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
