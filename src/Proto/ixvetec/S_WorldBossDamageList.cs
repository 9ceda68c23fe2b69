/*
 * Holds a repeated list of core.WorldBossDamageInfo.data entries on tag 1 as a protobuf-net
 * message; S_WorldBossTimeDamageList.data has the same layout, but the two are separate types.
 */
using System;
using ProtoBuf;
using core.ProtoEnum;
using core.WorldBossDamageInfo;
using System.Collections.Generic;


namespace ixvetec
{
    namespace S_WorldBossDamageList
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            /// <summary>
            /// Each entry is written as its own length-prefixed sub-message; an empty list produces
            /// a message with no fields.
            /// </summary>
            private readonly List<core.WorldBossDamageInfo.data> _list = new List<core.WorldBossDamageInfo.data>();
            [ProtoMember(1, Name="list", DataFormat = DataFormat.Default)]
            public List<core.WorldBossDamageInfo.data> list
            {
              get { return this._list; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
