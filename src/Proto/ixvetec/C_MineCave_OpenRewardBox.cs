/*
 * Protobuf-net message contract named data that carries one int, boxId, as field 1. Any fields
 * received that the contract does not know are kept through the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ixvetec.C_MineCave_OpenRewardBox
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _boxId = default(int);
        /// <summary>
        /// A boxId of 0 equals the declared default, so protobuf-net leaves field 1 out; a reader
        /// sees 0 again.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"boxId", DataFormat = DataFormat.TwosComplement)]
        public int boxId
        {
            get { return _boxId; }
            set { _boxId = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
