/*
 * Holds a one-field message carrying a single success flag as field 1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_DissoveGuild {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        private bool _success;
        private pb::IExtension extensionObject;

        public data() {
        }

        /// <summary>
        /// False matches the DefaultValue and is not written, so a false instance with no extension
        /// data serializes to zero bytes; true gives 0x08 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool success {
            get { return _success; }
            set { _success = value; }
        }

        /// <summary>
        /// Extension hook keeping unknown fields for round-trips.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
