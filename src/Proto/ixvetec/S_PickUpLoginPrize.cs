/*
 * Holds an optional success flag at tag 1 and two optional integers at tags 2 and 3 of a
 * protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_PickUpLoginPrize
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private bool _success;
        private int _id;
        private int _prizeId;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }
        /// <summary>
        /// Zero values of id or prizeId are dropped on write, so a 0 reads back identical to a
        /// field that was never sent.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"prizeId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int prizeId
        {
            get { return _prizeId; }
            set { _prizeId = value; }
        }
        /// <summary>
        /// Keeps unknown tags, for example a tag 4 from a peer with a larger schema, so a
        /// read-modify-write passes them through.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
