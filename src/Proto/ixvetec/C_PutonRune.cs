/*
 * Protobuf-net message contract named data with three optional fields: cardSid (long, field 1),
 * runeId (int, field 2) and index (int, field 3). Unknown incoming fields are kept in the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ixvetec.C_PutonRune
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private long _cardSid = default(long);
        /// <summary>
        /// A cardSid of 0 matches the default and is not written.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name=@"cardSid", DataFormat = DataFormat.TwosComplement)]
        public long cardSid
        {
            get { return _cardSid; }
            set { _cardSid = value; }
        }
        private int _runeId = default(int);
        /// <summary>
        /// runeId is encoded as a varint, so an id below 128 costs one byte after its tag, and 0 is
        /// skipped.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"runeId", DataFormat = DataFormat.TwosComplement)]
        public int runeId
        {
            get { return _runeId; }
            set { _runeId = value; }
        }
        private int _index = default(int);
        /// <summary>
        /// An index of 0 is omitted like the other defaults, so a message with every field at 0
        /// serializes to an empty payload.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
