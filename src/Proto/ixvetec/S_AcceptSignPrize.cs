/*
 * Protobuf-net message with one optional bool under tag 1.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace ixvetec.S_AcceptSignPrize
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// True goes out as 0x08 0x01; false is the default and is not written, so an empty payload
        /// reads back as false.
        /// </summary>
        private bool _succ = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(1, IsRequired = false, Name = @"succ", DataFormat = DataFormat.Default)]
        public bool succ
        {
            get { return _succ; }
            set { _succ = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
