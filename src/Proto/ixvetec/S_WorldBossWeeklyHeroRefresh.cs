/*
 * Holds a single optional int cardId on tag 1 as a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using core.ProtoEnum;


namespace ixvetec
{
    namespace S_WorldBossWeeklyHeroRefresh
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            /// <summary>
            /// cardId 0 is not written, so an empty message and one carrying id 0 decode the same;
            /// unlike the daily refresh, this carries a single id rather than a list.
            /// </summary>
            private int _cardId = default(int);
            [DefaultValue(default(int))]
            [ProtoMember(1, IsRequired = false, Name="cardId", DataFormat = DataFormat.TwosComplement)]
            public int cardId
            {
              get { return this._cardId; }
              set { this._cardId = value; }
            }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
