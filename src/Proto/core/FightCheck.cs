/*
 * Groups a required check time with lists of CardCheck.data and MonsterCheck.data entries in one
 * protobuf-net message. Each list entry is a length-delimited sub-message, and the lists are
 * filled in place.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace core
{
    namespace FightCheck
    {
        [global::System.Serializable, ProtoContract(Name=@"data")]
        public class data : IExtensible
        {
      
        /// <summary>
        /// cards is field 2, even though checkTime, declared last, is field 1. The wire tag comes
        /// from the ProtoMember number, so moving declarations does not change the format.
        /// </summary>
        private readonly List<global::core.CardCheck.data> _cards = new List<global::core.CardCheck.data>();
        [ProtoMember(2, Name=@"cards", DataFormat = DataFormat.Default)]
        public List<global::core.CardCheck.data> cards
        {
          get { return _cards; }
        }
      
        /// <summary>
        /// Like cards, monsters is readonly and never null, and deserialization appends entries to
        /// it.
        /// </summary>
        private readonly List<global::core.MonsterCheck.data> _monsters = new List<global::core.MonsterCheck.data>();
        [ProtoMember(3, Name=@"monsters", DataFormat = DataFormat.Default)]
        public List<global::core.MonsterCheck.data> monsters
        {
          get { return _monsters; }
        }
        private int _checkTime;
        [ProtoMember(1, IsRequired = true, Name=@"checkTime", DataFormat = DataFormat.TwosComplement)]
        public int checkTime
        {
          get { return _checkTime; }
          set { _checkTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
}
