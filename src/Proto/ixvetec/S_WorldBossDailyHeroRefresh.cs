/*
 * Holds a repeated list of int card ids on tag 1 as a protobuf-net message.
 */
using System;
using ProtoBuf;
using core.ProtoEnum;
using System.Collections.Generic;


namespace ixvetec
{
    namespace S_WorldBossDailyHeroRefresh
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            /// <summary>
            /// Not marked packed, so each id is written with its own tag; three ids cost three tag
            /// bytes plus their varints, and decoding appends to this list.
            /// </summary>
            private readonly List<int> _cardIds = new List<int>();
            [ProtoMember(1, Name="cardIds", DataFormat = DataFormat.TwosComplement)]
            public List<int> cardIds
            {
              get { return this._cardIds; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
