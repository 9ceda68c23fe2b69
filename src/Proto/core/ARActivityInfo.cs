/*
 * Carries one record of an integer key, a title string, two time bounds and a recharge amount as a
 * protobuf-net message, with all five fields marked required on tags 1 to 5 and written on every
 * serialize.
 */
using System;
using ProtoBuf;


namespace core
{
    namespace ARActivityInfo
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            private int _aid;
            [ProtoMember(1, IsRequired = true, Name="aid", DataFormat = DataFormat.TwosComplement)]
            public int aid
            {
              get { return this._aid; }
              set { this._aid = value; }
            }
            
            private string _title;
            /// <summary>
            /// Unlike the integer fields, this starts as null rather than a value, so a fresh
            /// instance has no title until one is assigned or decoded.
            /// </summary>
            [ProtoMember(2, IsRequired = true, Name="title", DataFormat = DataFormat.Default)]
            public string title
            {
              get { return this._title; }
              set { this._title = value; }
            }

            /// <summary>
            /// Both time bounds are 32-bit signed ints written as varints, so a negative value
            /// costs ten bytes on the wire.
            /// </summary>
            private int _beginTime;
            [ProtoMember(3, IsRequired = true, Name="beginTime", DataFormat = DataFormat.TwosComplement)]
            public int beginTime
            {
              get { return this._beginTime; }
              set { this._beginTime = value; }
            }

            private int _endTime;
            [ProtoMember(4, IsRequired = true, Name="endTime", DataFormat = DataFormat.TwosComplement)]
            public int endTime
            {
              get { return this._endTime; }
              set { this._endTime = value; }
            }

            private int _recharge;
            [ProtoMember(5, IsRequired = true, Name="recharge", DataFormat = DataFormat.TwosComplement)]
            public int recharge
            {
              get { return this._recharge; }
              set { this._recharge = value; }
            }
          
            /// <summary>
            /// Created on first need by GetExtensionObject; protobuf-net stores fields with unknown
            /// tags here so they survive a decode and re-encode.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
