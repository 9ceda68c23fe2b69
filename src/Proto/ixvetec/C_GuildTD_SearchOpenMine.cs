/*
 * A protobuf-net message whose single optional bool, reload, sits at tag 1. Only true is written,
 * since false matches the declared default and is skipped.
 */
using System;
using ProtoBuf;

namespace ixvetec.C_GuildTD_SearchOpenMine
{
	[Serializable, ProtoContract(Name = @"data")]
	public partial class data : IExtensible
	{
		public data() {}

		private bool _reload;
		[ProtoMember(1, IsRequired = false, Name = @"reload", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool reload
		{
			get { return _reload; }
			set { _reload = value; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
