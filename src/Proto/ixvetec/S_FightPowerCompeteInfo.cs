/*
 * Defines a protobuf-net contract of four optional ints, rank, power, startTime and endTime, under
 * tags 1 to 4, and two repeated lists, prizeList of core.RankPrizeInfo.data under tag 5 and
 * rankList of core.PlayerPowerRank.data under tag 6; the serializer orders fields by tag rather
 * than by declaration, so prizeList being declared first does not change the wire layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using core;

namespace ixvetec.S_FightPowerCompeteInfo
{
	[Serializable, ProtoContract(Name="data")]
	public class data : IExtensible
	{
		private readonly List<core.RankPrizeInfo.data> _prizeList = new List<core.RankPrizeInfo.data>();
		/// <summary>
		/// Each prize element is a length-delimited entry with key byte (5 &lt;&lt; 3) | 2 = 0x2A;
		/// an empty list writes nothing.
		/// </summary>
		[ProtoMember(5, Name="prizeList", DataFormat = DataFormat.Default)]
		public List<core.RankPrizeInfo.data> prizeList
		{
			get { return this._prizeList; }
		}

		private int _rank;
		[DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, Name="rank", DataFormat = DataFormat.TwosComplement)]
		public int rank
		{
			get { return this._rank; }
			set { this._rank = value; }
		}
		private int _power;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="power", DataFormat = DataFormat.TwosComplement)]
		public int power
		{
			get { return this._power; }
			set { this._power = value; }
		}
		private int _startTime;
		/// <summary>
		/// startTime and endTime are 32-bit ints, each omitted while 0.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="startTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int startTime
		{
			get { return this._startTime; }
			set { this._startTime = value; }
		}
		private int _endTime;
		[ProtoMember(4, IsRequired = false, Name="endTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int endTime
		{
			get { return this._endTime; }
			set { this._endTime = value; }
		}
		private readonly List<core.PlayerPowerRank.data> _rankList = new List<core.PlayerPowerRank.data>();
		[ProtoMember(6, Name="rankList", DataFormat = DataFormat.Default)]
		public List<core.PlayerPowerRank.data> rankList
		{
			get { return this._rankList; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
