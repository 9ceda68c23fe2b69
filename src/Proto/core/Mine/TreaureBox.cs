/*
 * Holds a box id, an int isOpen value and a reward id as a protobuf-net message named TreaureBox.
 * All three fields are optional with default 0, so only non-zero values are written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace core.Mine
{
	[Serializable]
	[ProtoContract(Name="TreaureBox")]
	public class TreaureBox : IExtensible
	{
		
		private int _boxId;
		[DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, Name="boxId", DataFormat = DataFormat.TwosComplement)]
		public int boxId
		{
			get { return _boxId; }
			set { _boxId = value; }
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
		/// Read independently of isOpen, so a non-zero rewardId is kept whatever isOpen holds.
		/// </summary>
		private int _rewardId;
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name="rewardId", DataFormat = DataFormat.TwosComplement)]
		public int rewardId
		{
			get { return _rewardId; }
			set { _rewardId = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
