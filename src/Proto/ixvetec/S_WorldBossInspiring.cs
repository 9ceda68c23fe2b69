/*
 * Holds a reply of a required result enum on tag 1 and two optional ints, cost and inspiringTimes,
 * on tags 2 and 3 as a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using core.ProtoEnum;


namespace ixvetec
{
    namespace S_WorldBossInspiring
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            private core.ProtoEnum.WorldBossInspiringResult _res;
            [ProtoMember(1, IsRequired = true, Name="res", DataFormat = DataFormat.TwosComplement)]
            public core.ProtoEnum.WorldBossInspiringResult res
            {
              get { return this._res; }
              set { this._res = value; }
            }
            
            /// <summary>
            /// Both optional ints default to 0 and are left out at 0, so a reply carrying only res
            /// decodes with cost and inspiringTimes both 0; for example cost 50 adds two bytes, the
            /// tag and a single varint byte.
            /// </summary>
            private int _cost = default(int);
            [DefaultValue(default(int))]
            [ProtoMember(2, IsRequired = false, Name="cost", DataFormat = DataFormat.TwosComplement)]
            public int cost
            {
              get { return this._cost; }
              set { this._cost = value; }
            }

            private int _inspiringTimes = default(int);
            [DefaultValue(default(int))]
            [ProtoMember(3, IsRequired = false, Name="inspiringTimes", DataFormat = DataFormat.TwosComplement)]
            public int inspiringTimes
            {
              get { return this._inspiringTimes; }
              set { this._inspiringTimes = value; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
