/*
 * Holds one prize grant as a protobuf-net message: two long identifiers (cid, sId), a repeated
 * list of int prize values, an int pickUpTimeLimit and a long giveTime. Callers set the scalar
 * properties and add entries to prizeList, then pass the object to the protobuf-net serializer,
 * which writes and reads each member by its field number.
 */
namespace core.GivePrize
{
	[global::ProtoBuf.ProtoContract(Name = "data")]
	[global::System.Serializable]
	public class data : global::ProtoBuf.IExtensible
	{
		private long _cid;
		/// <summary>
		/// IsRequired = true makes protobuf-net write this field even when it is zero, so field 1
		/// is always present in the output.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long cid
		{
			get { return _cid; }
			set { _cid = value; }
		}

		private long _sId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sId
		{
			get { return _sId; }
			set { _sId = value; }
		}

		/// <summary>
		/// Each entry is written as its own unpacked field-3 varint. An empty list writes nothing,
		/// and reading appends to this same list instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _prizeList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name = "prizeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> prizeList
		{
			get { return _prizeList; }
		}

		private int _pickUpTimeLimit;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "pickUpTimeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pickUpTimeLimit
		{
			get { return _pickUpTimeLimit; }
			set { _pickUpTimeLimit = value; }
		}

		private long _giveTime;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "giveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long giveTime
		{
			get { return _giveTime; }
			set { _giveTime = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
