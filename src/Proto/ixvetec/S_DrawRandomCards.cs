/*
 * Holds a required res enum, an int type, flags free and once, and a repeated list of
 * core.FightPrize.data entries; protobuf-net writes fields 1 to 5 in order and skips type, free
 * and once when they hold 0 or false.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_DrawRandomCards {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        private core.ProtoEnum.GeneralErrorResult _res;
        private int _type;
        private bool _free;
        private bool _once;
        /// <summary>
        /// Created with the instance and never replaced, so cards is never null and a read appends
        /// into it.
        /// </summary>
        private readonly scg::List<core.FightPrize.data> _cards = new scg::List<core.FightPrize.data>();
        private pb::IExtension extensionObject;

        public data() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult res {
            get { return _res; }
            set { _res = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int type {
            get { return _type; }
            set { _type = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"free", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool free {
            get { return _free; }
            set { _free = value; }
        }

        /// <summary>
        /// Both flags default to false and are omitted then, so a reader cannot distinguish a false
        /// flag from one that was never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"once", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool once {
            get { return _once; }
            set { _once = value; }
        }

        /// <summary>
        /// Each card becomes its own length-delimited entry under tag 0x2A, so three cards give
        /// three tagged sub-messages and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public scg::List<core.FightPrize.data> cards {
            get { return _cards; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
