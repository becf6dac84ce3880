using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using TELREVIK.Utils;
using Xunit;

// The stand-in's state is process-wide: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// The controls of the iOS stand-in (stubs/ios): with them a test plays iOS.
public static class StandIn
{
    /// <summary>
    /// Bound with "__Internal", so they resolve from the running process itself, like the library's
    /// own entry points.
    /// </summary>
    [DllImport("__Internal")] private static extern void UP_StandIn_answer(string name, string value);
    [DllImport("__Internal")] private static extern string UP_StandIn_get(string objUuid, string key);
    [DllImport("__Internal")] private static extern void UP_StandIn_set(string objUuid, string key, string value);
    [DllImport("__Internal")] private static extern string UP_StandIn_lastCall(string name);
    [DllImport("__Internal")] private static extern string UP_StandIn_invoke(string callbackId, string argsJson);

    /// All that Unity's Debug.Log printed in this run.
    public static readonly StringBuilder Log = new StringBuilder();

    /// <summary>
    /// Runs when the test assembly loads, before any test, so no log output is missed.
    /// </summary>
    [ModuleInitializer]
    internal static void CaptureLog()
    {
        var original = Console.Out;
        // Output still goes to the original console while it is captured.
        Console.SetOut(new LogWriter(original));
    }

    private class LogWriter : TextWriter
    {
        private readonly TextWriter _original;
        public LogWriter(TextWriter original) { _original = original; }
        public override Encoding Encoding { get { return _original.Encoding; } }
        /// <summary>
        /// TextWriter routes the other Write overloads through Write(char) by default; the lock
        /// keeps characters from concurrent writers from interleaving in Log.
        /// </summary>
        public override void Write(char value) { lock (Log) Log.Append(value); _original.Write(value); }
    }

    /// Primes the answer of an entry point; null takes it back.
    public static void Answer(string name, string value) { UP_StandIn_answer(name, value); }
    public static string Get(string objUuid, string key) { return UP_StandIn_get(objUuid, key); }
    public static void Set(string objUuid, string key, string value) { UP_StandIn_set(objUuid, key, value); }

    /// The arguments of an entry point's last call, as text; null when it was never called.
    public static List<object> LastCall(string name)
    {
        // Null when the entry point was never called, otherwise a JSON array of the arguments.
        var json = UP_StandIn_lastCall(name);
        return json == null ? null : (List<object>) Json.Deserialize(json);
    }

    /// Calls back the handler or block that the library registered, as iOS would; returns what it returned.
    public static string Invoke(string callbackId, object args)
    {
        // An unset handler or block id reads back null or empty; failing here gives a clear
        // message instead of an invocation with no id.
        Assert.False(string.IsNullOrEmpty(callbackId), "no callback was registered");
        return UP_StandIn_invoke(callbackId, Json.Serialize(args));
    }

    /// Invokes the handler that a delegate object registered for a selector's property.
    public static string InvokeHandler(string delegateUuid, string handler, object args)
    {
        // The delegate keeps each handler's callback id under a property named after the selector.
        return Invoke(Get(delegateUuid, handler), args);
    }
}
