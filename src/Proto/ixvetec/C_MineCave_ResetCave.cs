/*
 * Protobuf-net message contract named data carrying one int, caveId, as field 1. Undeclared
 * incoming fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ixvetec.C_MineCave_ResetCave
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _caveId = default(int);
        /// <summary>
        /// Because 0 is the declared default, a caveId of 0 is not serialized and the reader falls
        /// back to 0.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"caveId", DataFormat = DataFormat.TwosComplement)]
        public int caveId
        {
            get { return _caveId; }
            set { _caveId = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
