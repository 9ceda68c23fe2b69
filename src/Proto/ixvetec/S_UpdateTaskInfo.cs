/*
 * Pairs an optional success flag on tag 1 with a required core.TaskInfo.data on tag 2 in a
 * protobuf-net message named data.
 */
using System;
using System.ComponentModel;
namespace ixvetec.S_UpdateTaskInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
        private bool _success;
        /// <summary>
        /// The DefaultValue of false means a false flag is not written, so a reader sees false both
        /// when false was sent and when the tag is missing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }
        private core.TaskInfo.data _taskInfo;
        /// <summary>
        /// Required, so it is written whether or not success is true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"taskInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.TaskInfo.data taskInfo
        {
            get { return _taskInfo; }
            set { _taskInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
