/*
 * Pairs a repeated list of 64-bit ids at tag 1 with an optional success flag at tag 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_PickUpAllAchievePrize
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private bool _success;
        /// <summary>
        /// Not packed: each id is written with its own tag and varint, so three ids cost three tag
        /// bytes on top of the values.
        /// </summary>
        private readonly List<long> _prizeSIds = new List<long>();
        private IExtension extensionObject;

        [ProtoMember(1, Name=@"prizeSIds", DataFormat = DataFormat.TwosComplement)]
        public List<long> prizeSIds
        {
            get { return _prizeSIds; }
        }
        /// <summary>
        /// Omitted on write when false, the default.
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
