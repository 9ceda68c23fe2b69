// The host's part: creates GameMain as Unity would, runs a frame about every 30 ms, and between frames runs the
// commands read from standard input the way a screen would call the scripts.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using UnityEngine;

/// <summary>
/// Runs GameMain without the engine: Main applies an optional --server argument, prints every
/// WinMsgType message, calls Awake and Start by reflection, then alternates Frame with at most one
/// queued command. Run does one of three things: it sends a packet built by a class's static Make,
/// shows a member, or calls the first overload whose parameters Convert can fill from the words.
/// Target turns the class name into its type and Instance, or into `it`, the last result, so
/// commands can chain.
/// </summary>
static class Program
{
    static readonly Assembly Game = typeof(GameMain).Assembly;
    /// <summary>
    /// Output options: fields are written too, non-ASCII text stays unescaped, a cycle is written
    /// as null instead of throwing, and enums appear by name.
    /// </summary>
    static readonly JsonSerializerOptions Json = new JsonSerializerOptions
    {
        IncludeFields = true,
        Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.IgnoreCycles,
        Converters = { new System.Text.Json.Serialization.JsonStringEnumConverter() },
    };
    // words are read as the server stand-in reads its replies (into the lists a message already holds); a value such
    // as a Rect, Vector2 or Color is written with exactly its fields, so that the word tells overloads apart
    static readonly JsonSerializerOptions Read = new JsonSerializerOptions(Json)
    {
        ReferenceHandler = null,
        PreferredObjectCreationHandling = System.Text.Json.Serialization.JsonObjectCreationHandling.Populate,
        TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { info =>
        {
            // Only structs read as JSON objects get strict rules. An unknown member, or a missing
            // settable one, makes Deserialize throw; Convert turns that into null, and Run then
            // tries the next overload.
            if (!info.Type.IsValueType || info.Kind != JsonTypeInfoKind.Object) return;
            info.UnmappedMemberHandling = System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow;
            foreach (JsonPropertyInfo field in info.Properties) field.IsRequired = field.Set != null;
        } } },
    };

    static int Main(string[] args)
    {
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--server")
            {
                // The host:port value goes into the Config entry before GameMain exists, so Awake
                // already sees it; a value without a colon throws here.
                string[] hostPort = args[++i].Split(':');
                Config config = Config.GetConfig("Config");
                config.server = hostPort[0];
                config.port = hostPort[1];
            }
        }
        foreach (WinMsgType type in Enum.GetValues(typeof(WinMsgType)))
        {
            WinMsgType shown = type;
            // Prints the type name and a JSON array of each argument's ToString, with nulls kept
            // as null.
            WinMsg.RegisterMsg(type, objs => Print("WinMsg " + shown + " " + JsonSerializer.Serialize(objs.Select(o => o == null ? null : o.ToString()), Json)));
        }
        GameMain main = new GameObject("GameMain").AddComponent<GameMain>();
        Call(main, "Awake");
        Call(main, "Start");

        BlockingCollection<string> input = new BlockingCollection<string>();
        // Console reads block, so a background thread queues the lines and the frame loop never
        // waits on them; CompleteAdding at end of input sets IsCompleted.
        new Thread(() => { string line; while ((line = Console.ReadLine()) != null) input.Add(line); input.CompleteAdding(); }) { IsBackground = true }.Start();
        DateTime waitUntil = DateTime.Now;
        while (true)
        {
            Frame(main);
            if (DateTime.Now < waitUntil) continue;
            string command;
            if (input.TryTake(out command))
            {
                // Blank lines are skipped and quit ends the loop. wait N holds commands back N
                // milliseconds while frames go on, e.g. wait 300 lets about ten 30 ms frames run.
                string[] words = command.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                if (words[0] == "quit") break;
                if (words[0] == "wait") { waitUntil = DateTime.Now.AddMilliseconds(int.Parse(words[1])); continue; }
                try { Run(words); }
                catch (Exception e) { Console.WriteLine("error: " + (e.InnerException ?? e).Message); }
            }
            else if (input.IsCompleted)
            {
                // At end of input, frames run for one more second so work started by the last
                // commands can finish.
                waitUntil = DateTime.Now.AddMilliseconds(1000);
                while (DateTime.Now < waitUntil) Frame(main);
                break;
            }
        }
        Call(main, "OnApplicationQuit");
        return 0;
    }

    // a screen message repeated frame after frame is printed once
    static string lastPrinted;
    static void Print(string line)
    {
        // Only a line equal to the previous Print is dropped. Lines written straight to the
        // console elsewhere don't reset it, so a repeat after a command's output stays hidden.
        if (line != lastPrinted) Console.WriteLine(line);
        lastPrinted = line;
    }

    /// <summary>
    /// Sleeps 30 ms, then runs the player loop, Update and LateUpdate in that order. An error ends
    /// only this frame and goes through Print, so one that fails every frame shows once.
    /// </summary>
    static void Frame(GameMain main)
    {
        Thread.Sleep(30);
        try
        {
            PlayerLoop.Frame();
            Call(main, "Update");
            Call(CoDelegator.Instance, "LateUpdate");
        }
        catch (Exception e) { Print("error: " + (e.InnerException ?? e)); }
    }

    static void Call(object target, string method)
    {
        target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, null);
    }

    static void Run(string[] words)
    {
        if (words[0] == "send")
        {
            // For example, send make_C2201_RedUpgrade_UpGrade 42 reads 42 into Make's cardSid.
            // Words that don't fit make Convert return null, and Invoke then fails unless Make
            // takes no parameters.
            MethodInfo make = Game.GetType(words[1]).GetMethod("Make");
            Session.session.Send((CrystalNetClient.NetworkPacket)make.Invoke(null, Convert(make.GetParameters(), words.Skip(2).ToArray())));
            return;
        }
        if (words[0] == "show")
        {
            // The part after the last dot names a field or property, so a class name may contain
            // dots; the shown value becomes `it`.
            int dot = words[1].LastIndexOf('.');
            object target;
            Type type = Target(words[1].Substring(0, dot), out target);
            MemberInfo member = type.GetMember(words[1].Substring(dot + 1), BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).First();
            object value = it = member is FieldInfo ? ((FieldInfo)member).GetValue(target) : ((PropertyInfo)member).GetValue(target);
            Console.WriteLine(words[1] + " = " + JsonSerializer.Serialize(value, Json));
            return;
        }
        int split = words[0].LastIndexOf('.');
        object owner;
        Type ownerType = Target(words[0].Substring(0, split), out owner);
        string[] rest = words.Skip(1).ToArray();
        object[] values = null;
        // Overloads are tried in reflection order. values is assigned by each test, so after the
        // first fit it holds that overload's arguments.
        MethodInfo method = ownerType.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
            .FirstOrDefault(m => m.Name == words[0].Substring(split + 1) && (values = Convert(m.GetParameters(), rest)) != null)
            ?? throw new ArgumentException("no " + words[0] + " takes " + string.Join(" ", rest));
        object result = method.Invoke(method.IsStatic ? null : owner, values);
        // a coroutine is started as a screen's StartCoroutine would
        if (result is IEnumerator) result = CoDelegator.Coroutine((IEnumerator)result);
        if (method.ReturnType == typeof(void)) return;
        it = result;
        Console.WriteLine(words[0] + " -> " + JsonSerializer.Serialize(result, Json));
    }

    // the value the last command returned or showed
    static object it;

    // a class of the game: its PluginSingleton instance where it has one; `it`: the last value
    static Type Target(string name, out object instance)
    {
        if (name == "it") { instance = it; return it.GetType(); }
        Type type = Game.GetType(name) ?? throw new ArgumentException("no class " + name);
        // FlattenHierarchy also finds a public static Instance declared on a base class such as
        // PluginSingleton<T>, whose getter creates the instance on first read. Without one,
        // instance is null and only static members can be called.
        PropertyInfo single = type.GetProperty("Instance", BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);
        instance = single == null ? null : single.GetValue(null);
        return type;
    }

    // the words in the parameters' types, a delegate gets a callback that prints its arguments; null where they don't fit
    static object[] Convert(ParameterInfo[] parameters, string[] words)
    {
        int i = 0;
        try
        {
            // Delegate parameters take no word. Once the words run out, optional parameters take
            // their defaults and any other parameter throws, which rejects the overload.
            object[] values = parameters.Select(p => typeof(Delegate).IsAssignableFrom(p.ParameterType) ? Callback(p.ParameterType)
                : i < words.Length ? Value(p.ParameterType, words[i++]) : p.IsOptional ? p.DefaultValue : throw new ArgumentException()).ToArray();
            // ToArray runs the lazy Select before i is read. Leftover words also reject the
            // overload, e.g. two words against Make(long) give null.
            return i == words.Length ? values : null;
        }
        catch (Exception) { return null; }
    }

    static Delegate Callback(Type type)
    {
        MethodInfo invoke = type.GetMethod("Invoke");
        ParameterExpression[] args = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
        Expression print = Expression.Call(typeof(Program).GetMethod("Called", BindingFlags.Static | BindingFlags.NonPublic),
            Expression.NewArrayInit(typeof(object), args.Select(a => Expression.Convert(a, typeof(object)))));
        // The compiled lambda has the delegate's exact type, boxes its arguments into an array for
        // Called, and returns the default of the return type.
        return Expression.Lambda(type, Expression.Block(print, Expression.Default(invoke.ReturnType)), args).Compile();
    }

    static void Called(object[] args)
    {
        Console.WriteLine("callback " + JsonSerializer.Serialize(args, Json));
    }

    static object Value(Type type, string word)
    {
        // Words are split on spaces, so a string can't hold one. Other non-enum types are read as
        // JSON, e.g. 42, true or {"x":1}.
        if (type == typeof(string)) return word;
        if (type.IsEnum) return Enum.Parse(type, word);
        return JsonSerializer.Deserialize(word, type, Read);
    }
}
