/*
 * Holds one activity record as a protobuf-net message named "data": an id, a title, begin and end
 * times, ranking display settings, a list of card ids, and optional extra ranking and close-time
 * values. protobuf-net reads and writes each property by its ProtoMember number, so those numbers,
 * not the property names or declaration order, define the wire format. Required fields are written
 * even when zero. Optional ones equal to their DefaultValue are left out. Fields the class does
 * not know are kept through the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace core
{
    namespace FGActivityInfo
    {
        /// <summary>
        /// [Serializable] also lets .NET formatters handle the class, while ProtoContract makes it
        /// a protobuf-net message whose contract name is "data".
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"data")]
        public class data : IExtensible
        {
        private int _aid;
        [ProtoMember(1, IsRequired = true, Name=@"aid", DataFormat = DataFormat.TwosComplement)]
        public int aid
        {
          get { return _aid; }
          set { _aid = value; }
        }
        /// <summary>
        /// There is no initializer, so title stays null until it is assigned or read from the wire.
        /// </summary>
        private string _title;
        [ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = DataFormat.Default)]
        public string title
        {
          get { return _title; }
          set { _title = value; }
        }
      
        private int _beginTime;
        [ProtoMember(3, IsRequired = true, Name=@"beginTime", DataFormat = DataFormat.TwosComplement)]
        public int beginTime
        {
          get { return _beginTime; }
          set { _beginTime = value; }
        }
      
        private int _endTime;
        [ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
        public int endTime
        {
          get { return _endTime; }
          set { _endTime = value; }
        }
      
        /// <summary>
        /// IsRequired forces the write even at 0: rankShow = 0 still emits the tag byte 0x28 (field
        /// 5, varint wire type) followed by 0x00.
        /// </summary>
        private int _rankShow;
        [ProtoMember(5, IsRequired = true, Name=@"rankShow", DataFormat = DataFormat.TwosComplement)]
        public int rankShow
        {
          get { return _rankShow; }
          set { _rankShow = value; }
        }
      
        private int _rankLimit;
        [ProtoMember(6, IsRequired = true, Name=@"rankLimit", DataFormat = DataFormat.TwosComplement)]
        public int rankLimit
        {
          get { return _rankLimit; }
          set { _rankLimit = value; }
        }
      
        /// <summary>
        /// The list is readonly and getter-only, so it is never null and deserialization appends to
        /// it. Without IsPacked, three ids are written as three separate tag-and-varint pairs, each
        /// starting with tag byte 0x38.
        /// </summary>
        private readonly List<int> _showCardId = new List<int>();
        [ProtoMember(7, Name=@"showCardId", DataFormat = DataFormat.TwosComplement)]
        public List<int> showCardId
        {
          get { return _showCardId; }
        }
      
        private int _dpsRankShow;
        /// <summary>
        /// This is optional. A value of 0 matches DefaultValue and is not written, and a missing
        /// field leaves it at 0, so zero and absent read back the same.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name=@"dpsRankShow", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int dpsRankShow
        {
          get { return _dpsRankShow; }
          set { _dpsRankShow = value; }
        }
      
        private int _dpsRankLimit;
        [ProtoMember(9, IsRequired = false, Name=@"dpsRankLimit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int dpsRankLimit
        {
          get { return _dpsRankLimit; }
          set { _dpsRankLimit = value; }
        }
      
        private int _closetime;
        [ProtoMember(10, IsRequired = false, Name=@"closetime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int closetime
        {
          get { return _closetime; }
          set { _closetime = value; }
        }
        /// <summary>
        /// Unknown fields read from the wire are stored here and written back on serialization.
        /// Extensible.GetExtensionObject builds the store lazily, only when createIfMissing is
        /// true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
}
