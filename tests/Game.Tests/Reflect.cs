using System;
using System.Reflection;

// Sets a private instance or static field of the client's classes, for the tests' setup.
static class Reflect
{
    public static void SetField(Type t, object target, string name, object value)
    {
        t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic).SetValue(target, value);
    }
}
