/*
 * Holds a single optional bool, succ, at tag 1 of a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_PlayerCheat
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private bool _succ;
        private IExtension extensionObject;

        /// <summary>
        /// Only true reaches the wire; false matches the DefaultValue, so an empty message decodes
        /// as false.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"succ", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool succ
        {
            get { return _succ; }
            set { _succ = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
