/*
 * Describes one slot as a protobuf-net message named SecretSlot with six optional fields: four
 * ints, a long cid and a playerName string. Each field's DefaultValue equals its starting value,
 * so defaults are skipped on write and absent tags read back as those same defaults.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace core.Mine
{
	[Serializable]
	[ProtoContract(Name="SecretSlot")]
	public class SecretSlot : IExtensible
	{
		
		private int _slotId;
		[DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, Name="slotId", DataFormat = DataFormat.TwosComplement)]
		public int slotId
		{
			get { return _slotId; }
			set { _slotId = value; }
		}
		private int _isOpen;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="isOpen", DataFormat = DataFormat.TwosComplement)]
		public int isOpen
		{
			get { return _isOpen; }
			set { _isOpen = value; }
		}
		/// <summary>
		/// uItemID and uItemNum are separate tags, 3 and 4. Setting only one of them is allowed,
		/// and only the non-zero one is serialized.
		/// </summary>
		private int _uItemID;
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name="uItemID", DataFormat = DataFormat.TwosComplement)]
		public int uItemID
		{
			get { return _uItemID; }
			set { _uItemID = value; }
		}
		private int _uItemNum;
		[DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, Name="uItemNum", DataFormat = DataFormat.TwosComplement)]
		public int uItemNum
		{
			get { return _uItemNum; }
			set { _uItemNum = value; }
		}
		private long _cid;
		[DefaultValue((long)0)]
		[ProtoMember(5, IsRequired = false, Name="cid", DataFormat = DataFormat.TwosComplement)]
		public long cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		/// <summary>
		/// Starts as an empty string, not null, so a string omitted on write and one absent on read
		/// end up equal.
		/// </summary>
		private string _playerName = string.Empty;
		[DefaultValue("")]
		[ProtoMember(6, IsRequired = false, Name="playerName", DataFormat = DataFormat.Default)]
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
