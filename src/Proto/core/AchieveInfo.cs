/*
 * Holds an id, two counts and a completion value as four required integers on tags 1 to 4, plus
 * three optional longs on tags 5 to 7, as a protobuf-net message. The required fields are written
 * on every serialize; the optional longs are left out whenever they hold 0, so a reader cannot
 * tell a sent 0 from an absent one.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace core
{
    namespace AchieveInfo
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            private int _achieveId;
            [ProtoMember(1, IsRequired = true, Name="achieveId", DataFormat = DataFormat.TwosComplement)]
            public int achieveId
            {
              get { return this._achieveId; }
              set { this._achieveId = value; }
            }

            private int _completeCount;
            [ProtoMember(2, IsRequired = true, Name="completeCount", DataFormat = DataFormat.TwosComplement)]
            public int completeCount
            {
              get { return this._completeCount; }
              set { this._completeCount = value; }
            }

            private int _achieveCount;
            [ProtoMember(3, IsRequired = true, Name="achieveCount", DataFormat = DataFormat.TwosComplement)]
            public int achieveCount
            {
              get { return this._achieveCount; }
              set { this._achieveCount = value; }
            }

            /// <summary>
            /// Stored as an int rather than a bool, so whatever number the sender puts here is kept
            /// as sent.
            /// </summary>
            private int _isCompleted;
            [ProtoMember(4, IsRequired = true, Name="isCompleted", DataFormat = DataFormat.TwosComplement)]
            public int isCompleted
            {
              get { return this._isCompleted; }
              set { this._isCompleted = value; }
            }

            /// <summary>
            /// DefaultValue 0 with IsRequired false: protobuf-net skips this field when it is 0,
            /// and a decoder that sees no tag 5 keeps the initializer's 0; for example 7 is written
            /// but 0 is not.
            /// </summary>
            private long _extendArgument1 = default(long);
            [DefaultValue(default(long))]
            [ProtoMember(5, IsRequired = false, Name="extendArgument1", DataFormat = DataFormat.TwosComplement)]
            public long extendArgument1
            {
              get { return this._extendArgument1; }
              set { this._extendArgument1 = value; }
            }

            private long _extendArgument2 = default(long);
            [DefaultValue(default(long))]
            [ProtoMember(6, IsRequired = false, Name="extendArgument2", DataFormat = DataFormat.TwosComplement)]
            public long extendArgument2
            {
              get { return this._extendArgument2; }
              set { this._extendArgument2 = value; }
            }

            /// <summary>
            /// Same rule as the other two extend arguments; being 64-bit, values past the int range
            /// such as 3000000000 fit without wrapping.
            /// </summary>
            private long _extendArgument3 = default(long);
            [DefaultValue(default(long))]
            [ProtoMember(7, IsRequired = false, Name="extendArgument3", DataFormat = DataFormat.TwosComplement)]
            public long extendArgument3
            {
              get { return this._extendArgument3; }
              set { this._extendArgument3 = value; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
