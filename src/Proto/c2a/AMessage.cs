/*
 * Declares the wire contracts for the c2a message set. Each namespace holds one protobuf-net class
 * named data, and only the namespace tells the types apart in C#, because protobuf bytes carry
 * field numbers and values but no type name. A caller builds a data object, sets its properties
 * and passes it to a protobuf-net serializer. The receiving side must pick the matching
 * namespace's data type to decode the same bytes. Most fields are optional scalars whose default
 * values are left off the wire; the exceptions are the required enum fields in some R_ types and
 * one repeated string list. Each class keeps fields it does not recognise in a private extension
 * object, so they survive a decode and re-encode.
 */
namespace c2a.A_AccountMoveIn {
  /// <summary>
  /// The contract name data is shared by every class in this group. It only matters to tooling that
  /// names types, because the binary encoding keys each value by its ProtoMember number alone.
  /// Renaming the C# class or namespace leaves the bytes unchanged, but changing a tag number
  /// changes them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Holds fields read from the wire whose tag numbers this class does not declare, so they can
    /// be written out again on re-encode. It stays null until protobuf-net asks for it with
    /// createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Starts as string.Empty rather than null, so a freshly built or decoded message whose account
    /// was absent on the wire reads back as an empty string.
    /// </summary>
    private string _account = string.Empty;
    /// <summary>
    /// Tag 1 is length-delimited: a value such as "ab" goes out as key byte 0x0A, length 2, then
    /// the two UTF-8 bytes. Because DefaultValue is "" and IsRequired is false, an empty account is
    /// not written at all. Decoding then leaves the initializer value, so empty and absent cannot
    /// be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string account
    {
      get { return _account; }
      set { _account = value; }
    }
    /// <summary>
    /// Tag 2 follows the same optional-string rule as account. The setter stores whatever it is
    /// given, so assigning null makes the getter return null instead of the empty default.
    /// </summary>
    private string _pwd = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pwd", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string pwd
    {
      get { return _pwd; }
      set { _pwd = value; }
    }
    /// <summary>
    /// Explicit IExtensible implementation that protobuf-net calls while reading and writing.
    /// Extensible.GetExtensionObject fills extensionObject through the ref argument only when
    /// createIfMissing is true; otherwise it hands back the current field, which is null if nothing
    /// unknown was ever read.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_AccountRemove {
  /// <summary>
  /// Two optional string fields. Placing the extension field after them in the source has no effect
  /// on the encoding, because each value's position on the wire comes from its tag number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private string _account = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string account
    {
      get { return _account; }
      set { _account = value; }
    }
    /// <summary>
    /// Only the tag number 2 reaches the wire, so the Name string platfrom affects schema tooling
    /// and reflection, not the bytes; code that looks members up by name has to use this exact
    /// spelling.
    /// </summary>
    private string _platfrom = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"platfrom", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string platfrom
    {
      get { return _platfrom; }
      set { _platfrom = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_AccountUnbind {
  /// <summary>
  /// Pairs deviceid at tag 1 with platfrom at tag 2. A receiver decoding with a type whose tags
  /// differ would put the values in the wrong properties, or into its extension store, without any
  /// error.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string _deviceid = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"deviceid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string deviceid
    {
      get { return _deviceid; }
      set { _deviceid = value; }
    }
    private string _platfrom = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"platfrom", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string platfrom
    {
      get { return _platfrom; }
      set { _platfrom = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_ClientVersion {
  /// <summary>
  /// Carries one optional string at tag 1, so an instance with an empty version encodes to zero
  /// bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string _version = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string version
    {
      get { return _version; }
      set { _version = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_FastLoginCheck {
  /// <summary>
  /// A single optional token at tag 1, the same layout as A_FastLoginInfo. The bytes of one
  /// therefore decode cleanly as the other, and only the type the receiver chooses tells them
  /// apart.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string _token = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string token
    {
      get { return _token; }
      set { _token = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_FastLoginClose {
  /// <summary>
  /// Holds token at tag 1 and newToken at tag 2. If only newToken is set, the output holds just the
  /// tag-2 entry; a type that declares only tag 1 would keep that entry in its extension store when
  /// decoding.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string _token = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string token
    {
      get { return _token; }
      set { _token = value; }
    }
    private string _newToken = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newToken", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string newToken
    {
      get { return _newToken; }
      set { _newToken = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_FastLoginInfo {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string _token = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string token
    {
      get { return _token; }
      set { _token = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_HeartBeat {
  /// <summary>
  /// Declares no fields, so serialising it yields an empty byte sequence. Any bytes a peer sends
  /// for it land in the extension object rather than in properties.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_LoadLastLoginServerId {
  /// <summary>
  /// Same empty shape as A_HeartBeat. An empty payload decodes into a default instance of whichever
  /// field-less type the receiver picks.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_Login {
  /// <summary>
  /// The widest message in this group, with eight optional strings at tags 1 to 8. Each field is
  /// independent, so any subset may be sent, and every omitted one reads back as string.Empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Tags 1 to 4 use the same numbers and names as username, authcode, hostname and mac in
    /// A_UserRegistration. Bytes built from either type decode into the other's first four
    /// properties, while tags 5 to 8 of this type would go to A_UserRegistration's extension store.
    /// </summary>
    private string _username = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    private string _authcode = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"authcode", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string authcode
    {
      get { return _authcode; }
      set { _authcode = value; }
    }
    private string _hostname = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hostname", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string hostname
    {
      get { return _hostname; }
      set { _hostname = value; }
    }
    private string _mac = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mac", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string mac
    {
      get { return _mac; }
      set { _mac = value; }
    }
    private string _platfrom = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"platfrom", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string platfrom
    {
      get { return _platfrom; }
      set { _platfrom = value; }
    }
    /// <summary>
    /// chargePlatform at tag 6 is a separate field from platfrom at tag 5. Both are plain strings,
    /// and nothing here links their values.
    /// </summary>
    private string _chargePlatform = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"chargePlatform", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string chargePlatform
    {
      get { return _chargePlatform; }
      set { _chargePlatform = value; }
    }
    private string _clientIP = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"clientIP", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string clientIP
    {
      get { return _clientIP; }
      set { _clientIP = value; }
    }
    /// <summary>
    /// Tag 8 is the highest number in this class. A new field needs an unused number so that
    /// decoders built without it route it to their extension store.
    /// </summary>
    private string _nation = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nation", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string nation
    {
      get { return _nation; }
      set { _nation = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_QueryAccountBindInfo {
  /// <summary>
  /// One optional deviceid string at tag 1, laid out the same as the first field of
  /// A_AccountUnbind.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string _deviceid = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"deviceid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string deviceid
    {
      get { return _deviceid; }
      set { _deviceid = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_QueryDBConstCenter {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Zero doubles as the absent state: DefaultValue(default(int)) keeps 0 off the wire, and
    /// decoding an empty message leaves the field at 0.
    /// </summary>
    private int _version;
    /// <summary>
    /// TwosComplement writes the int as a plain varint. For example, 5 becomes 0x08 0x05 and 300
    /// becomes 0x08 0xAC 0x02. Any negative value takes ten bytes, because it is sign-extended to
    /// 64 bits before encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int version
    {
      get { return _version; }
      set { _version = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_SaveLastLoginServerId {
  /// <summary>
  /// Same single-int layout as A_QueryDBConstCenter, but under the name id. An id of 0 cannot be
  /// told apart from not sending one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_ServerInfo {
  /// <summary>
  /// serverId at tag 1 follows the same zero-means-absent rule: a serverId of 0 is omitted on write
  /// and comes back as 0 on read, so the value survives even though nothing is sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private int _serverId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int serverId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_ServerList {
  /// <summary>
  /// Field-less, like A_HeartBeat and A_LoadLastLoginServerId, so all instances of these types
  /// encode to the same empty bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_ServerVersion {
  /// <summary>
  /// Another field-less message. Its payload can carry nothing except unknown fields held in
  /// extensionObject.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_SwitchBindAccount {
  /// <summary>
  /// Combines an optional platfrom string at tag 1 with a repeated string field at tag 2. It is the
  /// only class in this group with a collection member.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string _platfrom = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"platfrom", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string platfrom
    {
      get { return _platfrom; }
      set { _platfrom = value; }
    }
    /// <summary>
    /// The list is created once and never replaced, because the property has no setter.
    /// protobuf-net therefore decodes by adding items to this existing list, so a fresh instance
    /// starts from the empty list built here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _sdkparams = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// A repeated field with no IsRequired or DefaultValue. Each element is written as its own
    /// tag-2 entry in list order, so ["a","b"] becomes 0x12 0x01 'a' 0x12 0x01 'b', and an empty
    /// list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"sdkparams", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> sdkparams
    {
      // Callers fill the message through this getter, for example with sdkparams.Add(value). There
      // is no way to assign a different list.
      get { return _sdkparams; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_UserRegistration {
  /// <summary>
  /// Four optional strings at tags 1 to 4, matching the first four tags of A_Login in both name and
  /// number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string _username = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    private string _authcode = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"authcode", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string authcode
    {
      get { return _authcode; }
      set { _authcode = value; }
    }
    private string _hostname = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hostname", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string hostname
    {
      get { return _hostname; }
      set { _hostname = value; }
    }
    private string _mac = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mac", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string mac
    {
      get { return _mac; }
      set { _mac = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.A_UsernameCheck {
  /// <summary>
  /// Holds only username at tag 1, which shares its tag and name with A_Login and
  /// A_UserRegistration. Bytes from those messages would decode here, with their other fields kept
  /// as unknown.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string _username = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.R_AccountBind {
  /// <summary>
  /// Mixes a required enum at tag 1 with two optional strings. The enum is sent even when it holds
  /// its zero value, while empty strings are not sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts at the enum's zero value until a setter or decoder assigns one.
    /// </summary>
    private core.ProtoEnum.AccountBind _result;
    /// <summary>
    /// IsRequired = true and no DefaultValue mean protobuf-net writes tag 1 every time. A result
    /// whose numeric value is 0 still costs two bytes, 0x08 0x00, so the receiver sees it was sent.
    /// TwosComplement encodes the enum's underlying integer as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.AccountBind result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    private string _platfrom = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"platfrom", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string platfrom
    {
      get { return _platfrom; }
      set { _platfrom = value; }
    }
    /// <summary>
    /// bindaccount at tag 3 follows the optional-string rule: an empty value is omitted and reads
    /// back as string.Empty.
    /// </summary>
    private string _bindaccount = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bindaccount", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string bindaccount
    {
      get { return _bindaccount; }
      set { _bindaccount = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.R_AccountMoveIn {
  /// <summary>
  /// Combines a required ret at tag 1 with an optional account at tag 2. When account is empty, the
  /// whole message is just the ret entry.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.GeneralErrorResult _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    private string _account = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string account
    {
      get { return _account; }
      set { _account = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.R_AccountRemove {
  /// <summary>
  /// Uses the same required ret at tag 1 and account at tag 2 as R_AccountMoveIn, and adds platfrom
  /// at tag 3. Bytes of R_AccountMoveIn therefore decode here with platfrom left empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.GeneralErrorResult _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    private string _account = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string account
    {
      get { return _account; }
      set { _account = value; }
    }
    private string _platfrom = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"platfrom", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string platfrom
    {
      get { return _platfrom; }
      set { _platfrom = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.R_AccountUnbind {
  /// <summary>
  /// Uses the same enum type at tag 1 as R_AccountBind but keeps only platfrom at tag 2. Decoding
  /// R_AccountBind bytes here would put its tag-3 bindaccount in the extension store.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.AccountBind _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.AccountBind result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    private string _platfrom = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"platfrom", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string platfrom
    {
      get { return _platfrom; }
      set { _platfrom = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.R_ClientVersion {
  /// <summary>
  /// Six optional strings at tags 1 to 6, each omitted when empty. An instance with only clientVer
  /// set encodes to a single tag-1 entry.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private string _clientVer = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clientVer", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string clientVer
    {
      get { return _clientVer; }
      set { _clientVer = value; }
    }
    private string _assetPath = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"assetPath", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string assetPath
    {
      get { return _assetPath; }
      set { _assetPath = value; }
    }
    private string _announcement = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"announcement", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string announcement
    {
      get { return _announcement; }
      set { _announcement = value; }
    }
    private string _exInfo = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string exInfo
    {
      get { return _exInfo; }
      set { _exInfo = value; }
    }
    /// <summary>
    /// assetversion at tag 5 is a separate string from clientVer at tag 1. Nothing here parses or
    /// compares the version texts; they travel as opaque strings.
    /// </summary>
    private string _assetversion = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"assetversion", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string assetversion
    {
      get { return _assetversion; }
      set { _assetversion = value; }
    }
    private string _versionconstant = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"versionconstant", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string versionconstant
    {
      get { return _versionconstant; }
      set { _versionconstant = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.R_DBConstCenterValueChg {
  /// <summary>
  /// Carries a version, an index and a string value. The ints at tags 1 and 2 drop out when zero.
  /// For example, version 3, index 0 and value "x" encode as 0x08 0x03 then 0x1A 0x01 'x', with no
  /// tag-2 entry.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private int _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int version
    {
      get { return _version; }
      set { _version = value; }
    }
    /// <summary>
    /// Because 0 is also the default, an index of 0 and a missing index decode to the same value.
    /// </summary>
    private int _index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The backing field is _value and the property is named value. Inside the setter, the bare
    /// word value is the incoming argument, so the assignment copies the argument into the field.
    /// </summary>
    private string _value = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string value
    {
      get { return _value; }
      set { _value = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.R_FastLoginCheck {
  /// <summary>
  /// An optional bool at tag 1 with default false. Only true is written, as 0x08 0x01, so a false
  /// success and a missing one look the same on the wire and both read back as false.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private bool _success;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    private string _token = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string token
    {
      get { return _token; }
      set { _token = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.R_FastLoginClose {
  /// <summary>
  /// Same success-plus-token layout as R_FastLoginCheck at tags 1 and 2, so each type decodes the
  /// other's bytes without error.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private bool _success;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    private string _token = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string token
    {
      get { return _token; }
      set { _token = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.R_FastLoginInfo {
  /// <summary>
  /// Holds only isOpen at tag 1. An instance with isOpen false encodes to zero bytes, identical to
  /// the output of R_HeartBeat.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private bool _isOpen;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isOpen
    {
      get { return _isOpen; }
      set { _isOpen = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

namespace c2a.R_HeartBeat {
  /// <summary>
  /// Field-less, like A_HeartBeat. It encodes to an empty payload and keeps any unexpected fields
  /// in extensionObject.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
