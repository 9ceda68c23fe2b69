/*
 * Carries one award entry as a protobuf-net message. Six required int fields are followed by a
 * repeated list of nested core.UniformItem.data messages. The value-type fields are written even
 * when 0, and unknown tags are kept in the extension store.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace core.NS7ActivityAward
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		
		private int _awardID;
		[ProtoMember(1, IsRequired = true, Name="awardID", DataFormat = DataFormat.TwosComplement)]
		public int awardID
		{
			get { return _awardID; }
			set { _awardID = value; }
		}
		private int _status;
		[ProtoMember(2, IsRequired = true, Name="status", DataFormat = DataFormat.TwosComplement)]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		private int _openDay;
		[ProtoMember(3, IsRequired = true, Name="openDay", DataFormat = DataFormat.TwosComplement)]
		public int openDay
		{
			get { return _openDay; }
			set { _openDay = value; }
		}
		private int _achieveID;
		[ProtoMember(4, IsRequired = true, Name="achieveID", DataFormat = DataFormat.TwosComplement)]
		public int achieveID
		{
			get { return _achieveID; }
			set { _achieveID = value; }
		}
		private int _achieveCount;
		[ProtoMember(5, IsRequired = true, Name="achieveCount", DataFormat = DataFormat.TwosComplement)]
		public int achieveCount
		{
			get { return _achieveCount; }
			set { _achieveCount = value; }
		}
		/// <summary>
		/// curCount and achieveCount are separate values. Nothing in this class compares them or
		/// updates status when one of them reaches the other.
		/// </summary>
		private int _curCount;
		[ProtoMember(6, IsRequired = true, Name="curCount", DataFormat = DataFormat.TwosComplement)]
		public int curCount
		{
			get { return _curCount; }
			set { _curCount = value; }
		}
		/// <summary>
		/// Each item is written as its own length-prefixed sub-message under tag 7. The list has no
		/// setter, so reading appends new items to any already present.
		/// </summary>
		private readonly List<core.UniformItem.data> _itemList = new List<core.UniformItem.data>();
		[ProtoMember(7, Name="itemList", DataFormat = DataFormat.Default)]
		public List<core.UniformItem.data> itemList
		{
			get { return _itemList; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
