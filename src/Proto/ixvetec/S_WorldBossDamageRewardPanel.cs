/*
 * Holds an optional int damage on tag 1 and a repeated list of core.WorldBossRewardStatus.data on
 * tag 2 as a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using core.ProtoEnum;
using core.WorldBossRewardStatus;
using System.Collections.Generic;


namespace ixvetec
{
    namespace S_WorldBossDamageRewardPanel
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            /// <summary>
            /// A damage of 0 is omitted from the bytes and decodes back as 0; as a 32-bit int,
            /// totals past 2147483647 do not fit.
            /// </summary>
            private int _damage = default(int);
            [DefaultValue(default(int))]
            [ProtoMember(1, IsRequired = false, Name="damage", DataFormat = DataFormat.TwosComplement)]
            public int damage
            {
              get { return this._damage; }
              set { this._damage = value; }
            }
          
            /// <summary>
            /// Readonly and get-only: decoding appends entries to this list, and callers change it
            /// by adding or removing entries rather than replacing it.
            /// </summary>
            private readonly List<core.WorldBossRewardStatus.data> _status = new List<core.WorldBossRewardStatus.data>();
            [ProtoMember(2, Name="status", DataFormat = DataFormat.Default)]
            public List<core.WorldBossRewardStatus.data> status
            {
              get { return this._status; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
