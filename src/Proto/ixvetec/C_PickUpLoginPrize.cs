/*
 * Protobuf-net message contract named data with two optional ints, id in field 1 and index in
 * field 2. Unknown fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ixvetec.C_PickUpLoginPrize
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _id = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _index = default(int);
        /// <summary>
        /// An index of 0 equals the default and is dropped on the wire, so with id 3 and index 0
        /// only field 1 is written.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
