using System;
using System.Reflection;
using System.Runtime.InteropServices;

static class Events
{
    // What .NET Framework does for obj.Changed += ... and Mono leaves to the caller: create the
    // provider that the event interface's ComEventInterfaceAttribute names, for that object.
    public static T Of<T>(object source)
    {
        var join = (ComEventInterfaceAttribute)typeof(T).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        return (T)Activator.CreateInstance(join.EventProvider, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { source }, null);
    }

    // A handler of T's Changed event type that calls the action; made twice of one action, the
    // two are equal.
    public static Delegate Handler<T>(Action action)
    {
        return Delegate.CreateDelegate(typeof(T).GetEvent("Changed").EventHandlerType, action, "Invoke");
    }
}
