using System;
using System.Data;
using TelerikMvcApplication10.Models;
using Xunit;

public class ModelTests {
    [Fact]
    public void CreateTTestHoldsValuesAndRefusesNullName() {
        var stamp = new DateTime(2024, 5, 1);
        var t = TTest.CreateTTest(7, "first", true, stamp);
        Assert.Equal(7, t.Id);
        Assert.Equal("first", t.Name);
        Assert.True(t.Active);
        Assert.Equal(stamp, t.Timestamp);
        Assert.Throws<ConstraintException>(() => TTest.CreateTTest(1, null, false, stamp));
    }
}
