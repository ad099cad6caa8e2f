using XrMapLib;
using Xunit;

public class ValueTests
{
    [Fact]
    public void ValueListReadsBackByIndex()
    {
        XrMapLib.Stubs.StandInRegistry.Register();
        ValueList list = new ValueList();
        list.AddValueByString("12");
        list.AddValueByInteger(7);
        list.AddValueByFloat(2.345, 2);
        Assert.Equal(12, list.GetValueAsInteger(0));
        Assert.Equal("7", list.GetValueAsString(1));
        Assert.Equal(2.35, list.GetValueAsFloat(2), 6);
    }
}
