using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using UnityEngine;
using Xunit;

// The scripts keep static state, so tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene.
/// </summary>
public abstract class EngineTest
{
    protected EngineTest()
    {
        Engine.Reset();
    }

    /// <summary>
    /// What the engine printed while the action ran.
    /// </summary>
    protected static string Printed(Action _action)
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try { _action(); }
        finally { Console.SetOut(console); }
        return printed.ToString();
    }

    /// <summary>
    /// Sets a private static field of a script, as a new run of the game would find it.
    /// </summary>
    protected static void SetStatic(Type _type, string _field, object _value)
    {
        _type.GetField(_field, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, _value);
    }

    /// <summary>
    /// The lines that the native side's stand-in wrote while the action ran.
    /// </summary>
    protected static string[] NativeCalls(Action _action)
    {
        string log = Path.Combine(Path.GetTempPath(), "ios-host-" + Environment.ProcessId + ".log");
        File.WriteAllText(log, "");
        setenv("IOS_HOST_LOG", log, 1);
        _action();
        return File.ReadAllLines(log);
    }

    [DllImport("libc")]
    private static extern int setenv(string _name, string _value, int _overwrite);

    protected static object GetPrivate(object _target, string _field)
    {
        return _target.GetType().GetField(_field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic).GetValue(_target);
    }
}
