/*
 * Carries a cave id and an int isOpen flag as a protobuf-net message named Cave. Both fields are
 * optional with default 0, so an instance with both fields at 0 writes no field bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace core.Mine
{
	[Serializable]
	[ProtoContract(Name="Cave")]
	public class Cave : IExtensible
	{
		
		private int _id;
		[DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// An int rather than a bool, so values other than 0 and 1 pass through unchanged.
		/// </summary>
		private int _isOpen;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="isOpen", DataFormat = DataFormat.TwosComplement)]
		public int isOpen
		{
			get { return _isOpen; }
			set { _isOpen = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
