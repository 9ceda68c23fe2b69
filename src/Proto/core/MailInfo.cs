/*
 * Carries one mail entry as a protobuf-net message: eleven required scalar fields under tags 1 to
 * 11, three repeated lists, two optional strings, and an extension store for tags this class does
 * not declare. Reading sets the scalars through their setters and appends into the read-only
 * lists, so those lists are extended on read but never replaced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace core.MailInfo
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		
		private long _sId;
		/// <summary>
		/// Tags 1 to 11 are IsRequired, so each value-type field is written even when it holds 0.
		/// With twos-complement varints, sId = 150 goes out as bytes 08 96 01, while any negative
		/// long takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name="sId", DataFormat = DataFormat.TwosComplement)]
		public long sId
		{
			get { return _sId; }
			set { _sId = value; }
		}
		private int _mailId;
		[ProtoMember(2, IsRequired = true, Name="mailId", DataFormat = DataFormat.TwosComplement)]
		public int mailId
		{
			get { return _mailId; }
			set { _mailId = value; }
		}
		private long _cid;
		[ProtoMember(3, IsRequired = true, Name="cid", DataFormat = DataFormat.TwosComplement)]
		public long cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		private string _mailType;
		[ProtoMember(4, IsRequired = true, Name="mailType", DataFormat = DataFormat.Default)]
		public string mailType
		{
			get { return _mailType; }
			set { _mailType = value; }
		}
		private string _title;
		[ProtoMember(5, IsRequired = true, Name="title", DataFormat = DataFormat.Default)]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		private string _messageContent;
		[ProtoMember(6, IsRequired = true, Name="messageContent", DataFormat = DataFormat.Default)]
		public string messageContent
		{
			get { return _messageContent; }
			set { _messageContent = value; }
		}
		private int _prizeId;
		[ProtoMember(7, IsRequired = true, Name="prizeId", DataFormat = DataFormat.TwosComplement)]
		public int prizeId
		{
			get { return _prizeId; }
			set { _prizeId = value; }
		}
		private int _pickUpTimeLimit;
		[ProtoMember(8, IsRequired = true, Name="pickUpTimeLimit", DataFormat = DataFormat.TwosComplement)]
		public int pickUpTimeLimit
		{
			get { return _pickUpTimeLimit; }
			set { _pickUpTimeLimit = value; }
		}
		private int _readRemainTime;
		[ProtoMember(9, IsRequired = true, Name="readRemainTime", DataFormat = DataFormat.TwosComplement)]
		public int readRemainTime
		{
			get { return _readRemainTime; }
			set { _readRemainTime = value; }
		}
		private long _sendTime;
		[ProtoMember(10, IsRequired = true, Name="sendTime", DataFormat = DataFormat.TwosComplement)]
		public long sendTime
		{
			get { return _sendTime; }
			set { _sendTime = value; }
		}
		private long _pickUpTime;
		[ProtoMember(11, IsRequired = true, Name="pickUpTime", DataFormat = DataFormat.TwosComplement)]
		public long pickUpTime
		{
			get { return _pickUpTime; }
			set { _pickUpTime = value; }
		}
		private readonly List<int> _itemIdList = new List<int>();
		/// <summary>
		/// This list has no setter, so protobuf-net adds each incoming element to the existing
		/// list. Deserializing into an instance that already has items appends to them. The field
		/// is not packed, so every id carries its own tag.
		/// </summary>
		[ProtoMember(12, Name="itemIdList", DataFormat = DataFormat.TwosComplement)]
		public List<int> itemIdList
		{
			get { return _itemIdList; }
		}

		private readonly List<int> _itemCountList = new List<int>();
		/// <summary>
		/// Read independently of tag 12, and nothing in this class keeps its count equal to that of
		/// itemIdList.
		/// </summary>
		[ProtoMember(13, Name="itemCountList", DataFormat = DataFormat.TwosComplement)]
		public List<int> itemCountList
		{
			get { return _itemCountList; }
		}

		/// <summary>
		/// The initializer matches DefaultValue(""), so an empty name is left out on write, and a
		/// message without tag 14 leaves the field empty rather than null.
		/// </summary>
		private string _senderName = string.Empty;
		[DefaultValue("")]
		[ProtoMember(14, IsRequired = false, Name="senderName", DataFormat = DataFormat.Default)]
		public string senderName
		{
			get { return _senderName; }
			set { _senderName = value; }
		}
		private readonly List<string> _args = new List<string>();
		[ProtoMember(15, Name="args", DataFormat = DataFormat.Default)]
		public List<string> args
		{
			get { return _args; }
		}

		/// <summary>
		/// Tag 16 needs a two-byte key: (16 &lt;&lt; 3) | 2 = 130, which does not fit in one varint
		/// byte.
		/// </summary>
		private string _messageType = string.Empty;
		[DefaultValue("")]
		[ProtoMember(16, IsRequired = false, Name="messageType", DataFormat = DataFormat.Default)]
		public string messageType
		{
			get { return _messageType; }
			set { _messageType = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare, so they survive a read-then-write
		/// round trip. It is only created when GetExtensionObject is called with createIfMissing
		/// true.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
