/*
 * Holds one prize record as a protobuf-net message with five required fields: a 64-bit sId on tag
 * 1 followed by four 32-bit integers on tags 2 to 5, plus an extension buffer for undeclared
 * fields. Every field is written on each serialize, even when it is 0.
 */
using System;
using ProtoBuf;


namespace core
{
    namespace AchievementPrize
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            /// <summary>
            /// A long, unlike the int fields below, so it holds values past 2147483647; as a
            /// varint, 2147483648 takes five bytes after the tag.
            /// </summary>
            private long _sId;
            [ProtoMember(1, IsRequired = true, Name="sId", DataFormat = DataFormat.TwosComplement)]
            public long sId
            {
              get { return this._sId; }
              set { this._sId = value; }
            }

            private int _achieveId;
            [ProtoMember(2, IsRequired = true, Name="achieveId", DataFormat = DataFormat.TwosComplement)]
            public int achieveId
            {
              get { return this._achieveId; }
              set { this._achieveId = value; }
            }

            private int _prizeID;
            [ProtoMember(3, IsRequired = true, Name="prizeID", DataFormat = DataFormat.TwosComplement)]
            public int prizeID
            {
              get { return this._prizeID; }
              set { this._prizeID = value; }
            }

            /// <summary>
            /// completeCount and achieveCount travel as separate ints, and nothing in this class
            /// links or bounds one by the other.
            /// </summary>
            private int _completeCount;
            [ProtoMember(4, IsRequired = true, Name="completeCount", DataFormat = DataFormat.TwosComplement)]
            public int completeCount
            {
              get { return this._completeCount; }
              set { this._completeCount = value; }
            }

            private int _achieveCount;
            [ProtoMember(5, IsRequired = true, Name="achieveCount", DataFormat = DataFormat.TwosComplement)]
            public int achieveCount
            {
              get { return this._achieveCount; }
              set { this._achieveCount = value; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
