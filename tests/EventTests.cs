/*
 * Tests that Changed reaches handlers on same-named variables made by a different factory, that
 * each provider adds and removes exactly one sink per handler call, and that pipe triggers reach
 * receivers of their name. The assembly attribute turns off parallel runs.
 */
using System;
using renlaVio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class EventTests
{
    [Fact]
    public void NamedVariablesCarryChangedToHandlersUntilRemoved()
    {
        var functions = new FunctionsClass();
        // A second factory: a handler on a variable from one factory must still run when a
        // variable of the same name from the other fires.
        Functions other = new Functions();
        int runs = 0;

        var integer = functions.New_var_INTEGER("pressure");
        __var_INTEGER_ChangedEventHandler onInteger = () => runs++;
        Events.Of<__var_INTEGER_Event>(integer).Changed += onInteger;
        other.New_var_INTEGER("pressure").FireChanged();
        Events.Of<__var_INTEGER_Event>(integer).Changed -= onInteger;

        var real = functions.New_var_DOUBLE("pressure");
        var realEvents = Events.Of<__var_DOUBLE_Event>(real);
        __var_DOUBLE_ChangedEventHandler onDouble = () => runs += 10;
        realEvents.Changed += onDouble;
        other.New_var_DOUBLE("pressure").FireChanged();
        realEvents.Changed -= onDouble;
        // The handler was removed just before, so this fire must not add 10.
        real.FireChanged();

        var text = functions.New_var_STRING("pressure");
        var textEvents = Events.Of<__var_STRING_Event>(text);
        __var_STRING_ChangedEventHandler onString = () => runs += 100;
        textEvents.Changed += onString;
        text.FireChanged();
        other.New_var_STRING("pressure").FireChanged();
        textEvents.Changed -= onString;
        text.FireChanged();

        // Integer fired once via the other factory gives 1, double once gives 11, string twice
        // while subscribed gives 211, and the fires after each removal add nothing.
        Assert.Equal(211, runs);
    }

    [Theory]
    [InlineData("integer")]
    [InlineData("double")]
    [InlineData("string")]
    [InlineData("list")]
    [InlineData("pipe")]
    public void ProviderAddsAndRemovesOneSinkPerHandler(string kind)
    {
        var functions = new FunctionsClass();
        switch (kind)
        {
            case "integer": var i = functions.New_var_INTEGER("rules"); Rules<__var_INTEGER_Event>(i, i.FireChanged); break;
            case "double": var d = functions.New_var_DOUBLE("rules"); Rules<__var_DOUBLE_Event>(d, d.FireChanged); break;
            case "string": var s = functions.New_var_STRING("rules"); Rules<__var_STRING_Event>(s, s.FireChanged); break;
            case "list": var l = functions.New_obj_LIST("rules"); Rules<__obj_LIST_Event>(l, l.FireChanged); break;
            case "pipe": var p = functions.New_obj_PIPEforReceiving("rules"); Rules<__obj_PIPE_Event>(p, p.FireChanged); break;
        }
    }

    static void Rules<T>(object source, Action fire)
    {
        object provider = Events.Of<T>(source);
        var changed = typeof(T).GetEvent("Changed");
        int runs = 0;
        Action count = () => runs++;
        Delegate handler = Events.Handler<T>(count), never = Events.Handler<T>(() => { });

        // Removing before anything was added must be harmless and leave no negative count.
        changed.RemoveEventHandler(provider, handler);
        changed.AddEventHandler(provider, handler);
        // A second delegate made from the same action is equal to the first but still adds its own
        // sink, so one fire counts 2.
        changed.AddEventHandler(provider, Events.Handler<T>(count));
        fire();
        Assert.Equal(2, runs);
        // Removing a handler that was never added changes nothing; removing an equal one drops
        // only one sink, so the next fire counts 3.
        changed.RemoveEventHandler(provider, never);
        changed.RemoveEventHandler(provider, handler);
        fire();
        Assert.Equal(3, runs);
        // The second removal drops the last sink, so the count stays 3.
        changed.RemoveEventHandler(provider, handler);
        fire();
        Assert.Equal(3, runs);
        // Adding again after the sinks were emptied must work, giving 4.
        changed.AddEventHandler(provider, handler);
        fire();
        Assert.Equal(4, runs);
    }

    [Fact]
    public void TriggerReachesEveryReceiverOfItsName()
    {
        var functions = new FunctionsClass();
        var receiver = functions.New_obj_PIPEforReceiving("alarm");
        var sender = functions.New_obj_PIPEforSending("alarm");
        int runs = 0;
        __obj_PIPE_ChangedEventHandler onTrigger = () => runs++;
        Events.Of<__obj_PIPE_Event>(receiver).Changed += onTrigger;

        Assert.True(sender.SendTrigger());
        Assert.True(sender.SendTrigger());
        // One receiver and two triggers give 2 runs.
        Assert.Equal(2, runs);
        // A sender whose name no receiver uses reports false.
        Assert.False(functions.New_obj_PIPEforSending("nobody").SendTrigger());
    }
}
