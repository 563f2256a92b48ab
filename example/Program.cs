/*
 * Creates COM objects through FunctionsClass and exercises them. An integer variable's Changed
 * event gets a handler, the variable fires three times, and the handler is removed before the
 * third fire. A list gets two records and is walked with FindFirst and FindNext. An Info object's
 * three strings are printed, and a pipe sender triggers a receiver of the same name. Event
 * subscriptions go through Events.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using renlaVio;

static class Program
{
    // Mono doesn't create the provider that an event interface's ComEventInterfaceAttribute names,
    // as .NET Framework does for obj.Changed += ..., so a caller here creates it itself.
    static T Events<T>(object source)
    {
        // Indexing [0] throws if T carries no ComEventInterfaceAttribute.
        var join = (ComEventInterfaceAttribute)typeof(T).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        // These flags let Activator reach a non-public provider constructor that takes the source
        // object.
        return (T)Activator.CreateInstance(join.EventProvider, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { source }, null);
    }

    static void Main(string[] args)
    {
        var functions = new FunctionsClass();
        string name = args.Length > 0 ? args[0] : "Counter";
        var variable = functions.New_var_INTEGER(name);
        int runs = 0;
        __var_INTEGER_ChangedEventHandler handler = () => Console.WriteLine("{0} changed ({1})", name, ++runs);
        var events = Events<__var_INTEGER_Event>(variable);
        events.Changed += handler;
        variable.FireChanged();
        variable.FireChanged();
        // From here on, runs counts only fires made while the handler was attached.
        events.Changed -= handler;
        variable.FireChanged();
        Console.WriteLine("The handler ran {0} times.", runs);

        var list = functions.New_obj_LIST(name + ".");
        object low = 1, high = "2.5";
        // Both values go by ref, so Create may hand back different objects in low and high.
        list.Create(name + ".low", enum_TYPES.bwINTEGER, ref low);
        list.Create(name + ".high", enum_TYPES.bwDOUBLE, ref high);
        int found = 0;
        // If FindFirst returns false, found stays 0. Otherwise each true result adds one.
        for (bool more = list.FindFirst(); more; more = list.FindNext())
        {
            found++;
        }
        Console.WriteLine("The list over \"{0}.\" found {1} records.", name, found);

        Info info = new InfoClass();
        Console.WriteLine("{0} {1}, core {2}", info.renlaVio_ProductName(), info.renlaVio_Version(), info.Core_Version());
        var receiver = functions.New_obj_PIPEforReceiving(name);
        __obj_PIPE_ChangedEventHandler onTrigger = () => Console.WriteLine("The receiver of pipe {0} heard a trigger.", name);
        Events<__obj_PIPE_Event>(receiver).Changed += onTrigger;
        // The sender uses the same name as the receiver created above.
        functions.New_obj_PIPEforSending(name).SendTrigger();
    }
}
