/*
 * Records the state of one festival collection entry as a protobuf-net message. It holds a
 * reference id, a received value, a list of condition ints, a list of UniformItem.data rewards and
 * a remaining-times count. Both lists are created once and exposed without setters, so callers add
 * to them in place and deserialization appends to them.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace core
{
    namespace FestivalCollectStatus
    {
        [global::System.Serializable, ProtoContract(Name=@"data")]
        public class data : IExtensible
        {
        private int _refid;
        [ProtoMember(1, IsRequired = true, Name=@"refid", DataFormat = DataFormat.TwosComplement)]
        public int refid
        {
          get { return _refid; }
          set { _refid = value; }
        }
        private int _recieved;
        [ProtoMember(2, IsRequired = true, Name=@"recieved", DataFormat = DataFormat.TwosComplement)]
        public int recieved
        {
          get { return _recieved; }
          set { _recieved = value; }
        }
      
        /// <summary>
        /// These are unpacked repeated varints: each entry carries its own tag. An empty list
        /// writes nothing and reads back empty, never null.
        /// </summary>
        private readonly List<int> _conditon = new List<int>();
        [ProtoMember(3, Name=@"conditon", DataFormat = DataFormat.TwosComplement)]
        public List<int> conditon
        {
          get { return _conditon; }
        }
      
        /// <summary>
        /// Each UniformItem.data is written as its own length-delimited sub-message under field 4,
        /// in list order.
        /// </summary>
        private readonly List<global::core.UniformItem.data> _rewards = new List<global::core.UniformItem.data>();
        [ProtoMember(4, Name=@"rewards", DataFormat = DataFormat.Default)]
        public List<global::core.UniformItem.data> rewards
        {
          get { return _rewards; }
        }
      
        /// <summary>
        /// remainTimes is required, so a count of 0 is still written.
        /// </summary>
        private int _remainTimes;
        [ProtoMember(5, IsRequired = true, Name=@"remainTimes", DataFormat = DataFormat.TwosComplement)]
        public int remainTimes
        {
          get { return _remainTimes; }
          set { _remainTimes = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
}
