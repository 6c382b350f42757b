using Autodesk.Revit.DB;
using Xunit;
using ZenteTec.ElementExtentions.StorageClasses;

namespace ZenteTec.Tests;

public class ElementExtentionsTests
{
    [Fact]
    public void InsertedElementData_DeletesFirstItemOfSameUniqueIdOnly()
    {
        var data = new InsertedElementData();
        var host = new Element { UniqueId = "host" };
        data.AddItem(host, new Element { UniqueId = "a" });
        var second = data.AddItem(host, new Element { UniqueId = "a" });

        data.Delete(new Element { UniqueId = "missing" });
        Assert.Equal(2, data.Items.Count);

        data.Delete(new Element { UniqueId = "a" });
        Assert.Equal(new[] { second }, data.Items);
    }
}
