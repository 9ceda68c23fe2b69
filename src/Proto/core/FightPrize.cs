/*
 * Describes one prize as three required ints, a type, an id and an amount, in a protobuf-net
 * message. FightReviewInfo.data holds a list of these in its reward field.
 */
using System;
using ProtoBuf;
namespace core
{
    namespace FightPrize
    {
        [global::System.Serializable, ProtoContract(Name=@"data")]
        public class data : IExtensible
        {
        private int _prizeType;
        [ProtoMember(1, IsRequired = true, Name=@"prizeType", DataFormat = DataFormat.TwosComplement)]
        public int prizeType
        {
          get { return _prizeType; }
          set { _prizeType = value; }
        }
        private int _prizeID;
        [ProtoMember(2, IsRequired = true, Name=@"prizeID", DataFormat = DataFormat.TwosComplement)]
        public int prizeID
        {
          get { return _prizeID; }
          set { _prizeID = value; }
        }
        /// <summary>
        /// amount is required, so 0 is still written. As a TwosComplement varint, 150 takes two
        /// bytes and any negative amount takes ten.
        /// </summary>
        private int _amount;
        [ProtoMember(3, IsRequired = true, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
        public int amount
        {
          get { return _amount; }
          set { _amount = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
}
