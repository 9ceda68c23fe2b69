/*
 * Carries one optional int, dreamCoin, at tag 1 of a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_PlayerDreamCoinChange
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private int _dreamCoin;
        private IExtension extensionObject;

        /// <summary>
        /// Omitted when 0; a value of 200 encodes in two bytes, and a negative value in ten because
        /// TwosComplement does not zigzag-encode.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"dreamCoin", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int dreamCoin
        {
            get { return _dreamCoin; }
            set { _dreamCoin = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
