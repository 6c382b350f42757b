using System.Collections.Generic;
using System.ComponentModel;
using Xunit;
using ZenteTec.CommonControls.LoadFamilies;

namespace ZenteTec.Tests;

public class CommonControlsTests
{
    [Fact]
    public void SelectItemModel_SettingOneFlagClearsTheOtherAndRaisesBoth()
    {
        var row = new SelectItemModel<string>("a", true, false);
        var raised = new List<string>();
        row.PropertyChanged += (_, e) => raised.Add(e.PropertyName);

        row.IsSelectedWebLoad = true;
        Assert.False(row.IsSelectedLoad);
        Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad" }, raised);

        row.IsSelectedLoad = true;
        Assert.False(row.IsSelectedWebLoad);

        row.IsSelectedLoad = false;
        Assert.False(row.IsSelectedLoad || row.IsSelectedWebLoad);
    }

    [Fact]
    public void MultiSelectItemsWithColumnCaptions_ReplacingItemsRaisesItems()
    {
        var list = new MultiSelectItemsWithColumnCaptions<int>();
        string raised = null;
        ((INotifyPropertyChanged)list).PropertyChanged += (_, e) => raised = e.PropertyName;

        list.Items = [new MultiSelectItemModel<int>(true, "one", 1)];

        Assert.Equal("Items", raised);
    }
}
