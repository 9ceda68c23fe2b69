/*
 * Returns a single GeneralErrorResult at tag 1 in a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_OutBattle
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private core.ProtoEnum.GeneralErrorResult _result;
        private IExtension extensionObject;

        /// <summary>
        /// Required, so it is written even for the enum's zero member; the value travels as its
        /// underlying integer in a varint.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
