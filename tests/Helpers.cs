using System;
using System.IO;
using System.Reflection;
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

    protected static object GetPrivate(object _target, string _field)
    {
        return _target.GetType().GetField(_field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic).GetValue(_target);
    }
}
