/*
 * Reports one gift box as a protobuf message: a required id, a status from
 * core.ProtoEnum.GiftBoxStatusType, a required int cond, and a repeated list of
 * core.PrizeItem.data messages. protobuf-net appends to that list on read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace core.GiftBoxStatus {
    [Serializable, ProtoContract(Name = @"data")]
    public partial class data : ProtoBuf.IExtensible {
        private int _giftId;
        private core.ProtoEnum.GiftBoxStatusType _status;
        private int _cond;
        private readonly List<core.PrizeItem.data> _list = new List<core.PrizeItem.data>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"giftId", DataFormat = DataFormat.TwosComplement)]
        public int giftId {
            get {
                return _giftId;
            }
            set {
                _giftId = value;
            }
        }

        /// <summary>
        /// TwosComplement writes the enum as a varint of its number. Changing the numbers behind
        /// GiftBoxStatusType members changes how status values on the wire are read.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        public core.ProtoEnum.GiftBoxStatusType status {
            get {
                return _status;
            }
            set {
                _status = value;
            }
        }

        [ProtoMember(3, IsRequired = true, Name = @"cond", DataFormat = DataFormat.TwosComplement)]
        public int cond {
            get {
                return _cond;
            }
            set {
                _cond = value;
            }
        }

        /// <summary>
        /// The list is readonly and never null. Each prize is written as its own length-delimited
        /// entry under tag 4, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(4, Name = @"list", DataFormat = DataFormat.Default)]
        public List<core.PrizeItem.data> list {
            get {
                return _list;
            }
        }

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
