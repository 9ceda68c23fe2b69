/*
 * Protobuf-net message contract named data holding one int, activity, in field 1. Unknown incoming
 * fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ixvetec.C_OpenActivityPanel
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _activity = default(int);
        /// <summary>
        /// An activity of 0 equals the default, so field 1 is not written and the reader restores
        /// 0.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"activity", DataFormat = DataFormat.TwosComplement)]
        public int activity
        {
            get { return _activity; }
            set { _activity = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
