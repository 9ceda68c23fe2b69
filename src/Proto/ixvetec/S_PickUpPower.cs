/*
 * Returns an optional int powerCount at tag 1 and a required GeneralErrorResult at tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_PickUpPower
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private int _powerCount;
        private core.ProtoEnum.GeneralErrorResult _res;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"powerCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int powerCount
        {
            get { return _powerCount; }
            set { _powerCount = value; }
        }
        /// <summary>
        /// Required, so it is always written, while powerCount beside it is dropped when 0; a reply
        /// with zero power therefore still carries its result code.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
