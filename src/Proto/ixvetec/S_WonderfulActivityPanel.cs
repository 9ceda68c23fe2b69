/*
 * Holds a single optional string, activityNotice on tag 1, as a protobuf-net message with an
 * extension buffer.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using core.ProtoEnum;


namespace ixvetec
{
    namespace S_WonderfulActivityPanel
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            /// <summary>
            /// Starts as an empty string rather than null, and protobuf-net skips writing it while
            /// it equals its default, so an absent tag decodes to empty text.
            /// </summary>
            private string _activityNotice = string.Empty;
            [DefaultValue("")]
            [ProtoMember(1, IsRequired = false, Name="activityNotice", DataFormat = DataFormat.Default)]
            public string activityNotice
            {
              get { return this._activityNotice; }
              set { this._activityNotice = value; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
