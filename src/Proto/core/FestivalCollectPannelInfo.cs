/*
 * Carries the panel data of one festival collection activity as a protobuf-net message. It has an
 * id, begin, end and close times, and a name, all marked required. Because IsRequired is set,
 * protobuf-net writes each numeric field on serialization even when its value is 0, and unknown
 * fields are kept in the extension object.
 */
using System;
using ProtoBuf;
namespace core
{
    namespace FestivalCollectPannelInfo
    {
        [global::System.Serializable, ProtoContract(Name=@"data")]
        public class data : IExtensible
        {
        private int _activityID;
        [ProtoMember(1, IsRequired = true, Name=@"activityID", DataFormat = DataFormat.TwosComplement)]
        public int activityID
        {
          get { return _activityID; }
          set { _activityID = value; }
        }
        private int _beginTime;
        [ProtoMember(2, IsRequired = true, Name=@"beginTime", DataFormat = DataFormat.TwosComplement)]
        public int beginTime
        {
          get { return _beginTime; }
          set { _beginTime = value; }
        }
      
        private int _endTime;
        [ProtoMember(3, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
        public int endTime
        {
          get { return _endTime; }
          set { _endTime = value; }
        }
      
        /// <summary>
        /// closeTime is field 4 and is written even at 0. With a one-byte tag of 0x20, a value of 0
        /// costs two bytes.
        /// </summary>
        private int _closeTime;
        [ProtoMember(4, IsRequired = true, Name=@"closeTime", DataFormat = DataFormat.TwosComplement)]
        public int closeTime
        {
          get { return _closeTime; }
          set { _closeTime = value; }
        }
      
        /// <summary>
        /// activityName has no initializer, so it stays null until assigned or read from the wire.
        /// </summary>
        private string _activityName;
        [ProtoMember(5, IsRequired = true, Name=@"activityName", DataFormat = DataFormat.Default)]
        public string activityName
        {
          get { return _activityName; }
          set { _activityName = value; }
        }
        /// <summary>
        /// Fields on the wire that no property here maps are stored here and written back out
        /// rather than lost.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    
    }
}
