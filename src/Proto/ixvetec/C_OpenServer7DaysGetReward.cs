/*
 * Protobuf-net message contract named data carrying one int, day, in field 1. Fields it does not
 * declare are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ixvetec.C_OpenServer7DaysGetReward
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _day = default(int);
        /// <summary>
        /// A day of 0 is the default and is omitted on the wire, so a sender cannot send 0 as a
        /// distinct value.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = DataFormat.TwosComplement)]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
