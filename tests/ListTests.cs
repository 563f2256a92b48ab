/*
 * Tests a list of typed records under a key prefix. Create converts the value through its ref
 * argument, handles come out consecutive, duplicate keys and unconvertible values fail, a second
 * list with the same prefix can walk the records, and a record found by handle can be updated and
 * deleted once.
 */
using renlaVio;
using Xunit;

public class ListTests
{
    [Fact]
    public void RecordsAreCreatedFoundChangedAndDeleted()
    {
        var functions = new FunctionsClass();
        var list = functions.New_obj_LIST("tank.");
        object level = "12.5", count = 7.6, label = 3;

        Assert.True(list.Create("tank.level", enum_TYPES.bwDOUBLE, ref level));
        Assert.True(list.Create("tank.count", enum_TYPES.bwINTEGER, ref count));
        Assert.True(list.Create("tank.label", enum_TYPES.bwSTRING, ref label));
        // The values came back converted: the string "12.5" to 12.5, 7.6 rounded to the integer 8,
        // and 3 to "3".
        Assert.Equal(new object[] { 12.5, 8, "3" }, new[] { level, count, label });
        object valve = 1, pump = 2.0, word = "open";
        int handle = list.CreateHandle("tank.valve", enum_TYPES.bwINTEGER, ref valve);
        // Handles are consecutive even for a key outside the list's prefix.
        Assert.Equal(handle + 1, list.CreateHandle("pump.speed", enum_TYPES.bwDOUBLE, ref pump));
        Assert.Equal(enum_ERRORCODES.E_DUPLICATE_KEY, (enum_ERRORCODES)list.CreateHandle("tank.valve", enum_TYPES.bwINTEGER, ref valve));
        Assert.Equal(enum_ERRORCODES.E_INVALID_PARAMETER, (enum_ERRORCODES)list.CreateHandle("tank.state", enum_TYPES.bwINTEGER, ref word));
        Assert.False(list.Create("tank.level", enum_TYPES.bwDOUBLE, ref level));

        var tanks = functions.New_obj_LIST("tank.");
        int found = 0;
        for (bool more = tanks.FindFirst(); more; more = tanks.FindNext()) found++;
        // Four records match "tank.": level, count, label and valve; pump.speed and the failed
        // creations do not count.
        Assert.Equal(4, found);

        // With no current record, SetProperties fails.
        Assert.False(list.SetProperties("no record is current"));
        Assert.True(list.FindHandle(handle));
        Assert.True(list.SetProperties("Valve", 500, 1, 0, 1));
        Assert.True(list.DELETE());
        // A second delete of the same record fails, and its handle is no longer found.
        Assert.False(list.DELETE());
        Assert.False(list.FindHandle(handle));

        int runs = 0;
        __obj_LIST_ChangedEventHandler onChange = () => runs++;
        Events.Of<__obj_LIST_Event>(tanks).Changed += onChange;
        tanks.FireChanged();
        Assert.Equal(1, runs);
    }
}
