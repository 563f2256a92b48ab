/*
 * Tests that InfoClass answers each member with its own value, and that the variable, list and
 * pipe classes created with new answer their own members. Runs subscribes a counting handler
 * through the provider that Events.Of builds, fires once and returns the count.
 */
using System;
using renlaVio;
using Xunit;

public class ClassTests
{
    [Fact]
    public void InfoAnswersEachMemberFromItsOwnSlot()
    {
        var info = new InfoClass();
        Assert.Equal("Stand-in server of Interop.renlaVio", info.renlaVio_ProductName());
        Assert.Equal(4242, info.renlaVio_ProductId());
        Assert.Equal("1.0 (stand-in)", info.renlaVio_Version());
        Assert.Equal("1.0 (stand-in core)", info.Core_Version());
        string name = "HOME";
        Assert.NotNull(info.Config(ref name));
    }

    [Fact]
    public void EachClassCreatedWithNewAnswersItsOwnMember()
    {
        var real = new var_DOUBLEClass();
        var integer = new var_INTEGERClass();
        var text = new var_STRINGClass();
        Assert.Equal(1, Runs<__var_DOUBLE_Event>(real, real.FireChanged));
        Assert.Equal(1, Runs<__var_INTEGER_Event>(integer, integer.FireChanged));
        Assert.Equal(1, Runs<__var_STRING_Event>(text, text.FireChanged));
        Assert.False(new obj_LISTClass().FindHandle(-1));
        Assert.False(new obj_PIPEClass().SendTrigger());
    }

    static int Runs<T>(object source, Action fire)
    {
        int runs = 0;
        // Subscription goes through reflection because each T has its own Changed delegate type;
        // Events.Handler converts the counter so that one FireChanged should leave runs at 1.
        typeof(T).GetEvent("Changed").AddEventHandler(Events.Of<T>(source), Events.Handler<T>(() => runs++));
        fire();
        return runs;
    }
}
