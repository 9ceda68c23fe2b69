/*
 * Wraps one core.YYBDCActivityInfo.data as a required nested message on tag 1, with an extension
 * buffer.
 */
using System;
using ProtoBuf;
using core.ProtoEnum;
using core.YYBDCActivityInfo;


namespace ixvetec
{
    namespace S_YYBDrawCardPanel
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            /// <summary>
            /// Null on a fresh instance; once set or decoded, it travels as a length-prefixed
            /// sub-message under tag 1.
            /// </summary>
            private core.YYBDCActivityInfo.data _info;
            [ProtoMember(1, IsRequired = true, Name="info", DataFormat = DataFormat.Default)]
            public core.YYBDCActivityInfo.data info
            {
              get { return this._info; }
              set { this._info = value; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
