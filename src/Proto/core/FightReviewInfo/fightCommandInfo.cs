/*
 * Defines the fightCommandInfo protobuf message: a float send time and a command string, both
 * required, plus two repeated string lists. protobuf-net reads and writes it by the ProtoMember
 * tags, not by the property names.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace core.FightReviewInfo {
    [Serializable, ProtoContract(Name = @"fightCommandInfo")]
    public partial class fightCommandInfo : ProtoBuf.IExtensible {
        private float _sendTime;
        private string _command;
        private readonly List<string> _types = new List<string>();
        private readonly List<string> _objs = new List<string>();
        private IExtension extensionObject;

        /// <summary>
        /// FixedSize sends the float as a 4-byte value (wire type 5). The field key is (1 &lt;&lt;
        /// 3) | 5 = 13, followed by exactly four bytes whatever the value.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"sendTime", DataFormat = DataFormat.FixedSize)]
        public float sendTime {
            get {
                return _sendTime;
            }
            set {
                _sendTime = value;
            }
        }

        [ProtoMember(2, IsRequired = true, Name = @"command", DataFormat = DataFormat.Default)]
        public string command {
            get {
                return _command;
            }
            set {
                _command = value;
            }
        }

        /// <summary>
        /// Repeated fields have no setter, so protobuf-net fills the existing list with Add.
        /// Deserializing into a reused instance appends to whatever types and objs already hold.
        /// </summary>
        [ProtoMember(3, Name = @"types", DataFormat = DataFormat.Default)]
        public List<string> types {
            get {
                return _types;
            }
        }

        [ProtoMember(4, Name = @"objs", DataFormat = DataFormat.Default)]
        public List<string> objs {
            get {
                return _objs;
            }
        }

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
