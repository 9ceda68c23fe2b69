/*
 * Carries one mine slot as a protobuf-net message named MineSlot, made of five optional int fields
 * with default 0. A field holding 0 is left out on write and restored as 0 on read, so the encoded
 * size grows only with non-zero values.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace core.Mine
{
	[Serializable]
	[ProtoContract(Name="MineSlot")]
	public class MineSlot : IExtensible
	{
		
		private int _slotId;
		[DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, Name="slotId", DataFormat = DataFormat.TwosComplement)]
		public int slotId
		{
			get { return _slotId; }
			set { _slotId = value; }
		}
		private int _state;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="state", DataFormat = DataFormat.TwosComplement)]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		private int _quality;
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name="quality", DataFormat = DataFormat.TwosComplement)]
		public int quality
		{
			get { return _quality; }
			set { _quality = value; }
		}
		/// <summary>
		/// digNum and maxNum are independent fields, and nothing here keeps digNum at or below
		/// maxNum. For example, 3 and 10 each encode as a single varint byte after their one-byte
		/// tag.
		/// </summary>
		private int _digNum;
		[DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, Name="digNum", DataFormat = DataFormat.TwosComplement)]
		public int digNum
		{
			get { return _digNum; }
			set { _digNum = value; }
		}
		private int _maxNum;
		[DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, Name="maxNum", DataFormat = DataFormat.TwosComplement)]
		public int maxNum
		{
			get { return _maxNum; }
			set { _maxNum = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
