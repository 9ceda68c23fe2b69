/*
 * Holds an optional 64-bit sid and an optional succ flag as a protobuf-net message. Both default
 * to 0 or false and are omitted at that value, so an empty message decodes to sid 0 and succ
 * false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using core.ProtoEnum;


namespace ixvetec
{
    namespace S_WashEquipAccept
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            private long _sid = default(long);
            [DefaultValue(default(long))]
            [ProtoMember(1, IsRequired = false, Name="sid", DataFormat = DataFormat.TwosComplement)]
            public long sid
            {
              get { return this._sid; }
              set { this._sid = value; }
            }

            /// <summary>
            /// false is not written at all; true goes out as the single varint byte 1 after the
            /// tag.
            /// </summary>
            private bool _succ = default(bool);
            [DefaultValue(default(bool))]
            [ProtoMember(2, IsRequired = false, Name="succ", DataFormat = DataFormat.Default)]
            public bool succ
            {
              get { return this._succ; }
              set { this._succ = value; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
