/*
 * Carries one monster's battle figures as a protobuf-net message. Tags 1 to 6 are required ints,
 * written even when they hold 0. Tags 7 to 9 are optional, with default 0 or false, and are
 * written only when they differ from that default. Unknown tags go to an extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace core.MonsterCheck
{
	[Serializable]
	[ProtoContract(Name="data")]
	public class data : IExtensible
	{
		
		private int _refId;
		[ProtoMember(1, IsRequired = true, Name="refId", DataFormat = DataFormat.TwosComplement)]
		public int refId
		{
			get { return _refId; }
			set { _refId = value; }
		}
		private int _level;
		[ProtoMember(2, IsRequired = true, Name="level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// curHp and maxHp are set independently. Nothing here keeps curHp at or below maxHp, or
		/// ties isDead to curHp.
		/// </summary>
		private int _curHp;
		[ProtoMember(3, IsRequired = true, Name="curHp", DataFormat = DataFormat.TwosComplement)]
		public int curHp
		{
			get { return _curHp; }
			set { _curHp = value; }
		}
		private int _maxHp;
		[ProtoMember(4, IsRequired = true, Name="maxHp", DataFormat = DataFormat.TwosComplement)]
		public int maxHp
		{
			get { return _maxHp; }
			set { _maxHp = value; }
		}
		private int _battleTime;
		[ProtoMember(5, IsRequired = true, Name="battleTime", DataFormat = DataFormat.TwosComplement)]
		public int battleTime
		{
			get { return _battleTime; }
			set { _battleTime = value; }
		}
		private int _attackCount;
		[ProtoMember(6, IsRequired = true, Name="attackCount", DataFormat = DataFormat.TwosComplement)]
		public int attackCount
		{
			get { return _attackCount; }
			set { _attackCount = value; }
		}
		/// <summary>
		/// From tag 7 onward the fields are optional. A value of 0 is left out, and a missing tag
		/// reads back as 0.
		/// </summary>
		private int _beAttackedCount;
		[DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, Name="beAttackedCount", DataFormat = DataFormat.TwosComplement)]
		public int beAttackedCount
		{
			get { return _beAttackedCount; }
			set { _beAttackedCount = value; }
		}
		private int _hpReducedCount;
		[DefaultValue(0)]
		[ProtoMember(8, IsRequired = false, Name="hpReducedCount", DataFormat = DataFormat.TwosComplement)]
		public int hpReducedCount
		{
			get { return _hpReducedCount; }
			set { _hpReducedCount = value; }
		}
		/// <summary>
		/// A bool is encoded as a varint 0 or 1. Since false is the default, only true is written,
		/// as the bytes 48 01, where the key is (9 &lt;&lt; 3) | 0 = 72 = 0x48.
		/// </summary>
		private bool _isDead;
		[DefaultValue(false)]
		[ProtoMember(9, IsRequired = false, Name="isDead", DataFormat = DataFormat.Default)]
		public bool isDead
		{
			get { return _isDead; }
			set { _isDead = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
