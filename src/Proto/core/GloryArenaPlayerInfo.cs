/*
 * Carries one arena player's long scid, int score and int fightPower as a protobuf-net message
 * with fields 1 to 3. All three are marked required, so each is written even at zero.
 */
namespace core.GloryArenaPlayerInfo
{
	[global::ProtoBuf.ProtoContract(Name = "data")]
	[global::System.Serializable]
	public class data : global::ProtoBuf.IExtensible
	{
		private long _scid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "scid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long scid
		{
			get { return _scid; }
			set { _scid = value; }
		}

		private int _score;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		private int _fightPower;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "fightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fightPower
		{
			get { return _fightPower; }
			set { _fightPower = value; }
		}

		/// <summary>
		/// protobuf-net keeps here any fields whose numbers this class does not declare, creating
		/// the holder on first need, so they are written back out instead of being dropped.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
