/*
 * Wraps one core.WorldBossInfo.data as a required nested message on tag 1, with an extension
 * buffer.
 */
using System;
using ProtoBuf;
using core.ProtoEnum;
using core.WorldBossInfo;


namespace ixvetec
{
    namespace S_WorldBossRefresh
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            /// <summary>
            /// Null until assigned or decoded; when set, it is written as a length-prefixed
            /// sub-message under tag 1.
            /// </summary>
            private core.WorldBossInfo.data _bossInfo;
            [ProtoMember(1, IsRequired = true, Name="bossInfo", DataFormat = DataFormat.Default)]
            public core.WorldBossInfo.data bossInfo
            {
              get { return this._bossInfo; }
              set { this._bossInfo = value; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
