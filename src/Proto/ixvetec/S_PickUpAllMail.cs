/*
 * Carries a repeated list of 64-bit sIds at tag 1 and an optional success flag at tag 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_PickUpAllMail
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private bool _success;
        /// <summary>
        /// Created once and never reassigned; an empty list produces no bytes, and a reader cannot
        /// distinguish it from a missing field.
        /// </summary>
        private readonly List<long> _sIds = new List<long>();
        private IExtension extensionObject;

        [ProtoMember(1, Name=@"sIds", DataFormat = DataFormat.TwosComplement)]
        public List<long> sIds
        {
            get { return _sIds; }
        }

        /// <summary>
        /// Only true is written; false is the default.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
