using Autodesk.Revit.DB;
using Xunit;
using ZenteTec.BimCore.Enums;
using ZenteTec.Revit.Extentions.Calculate.Heating;
using ZenteTec.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using ZenteTec.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

namespace ZenteTec.Tests;

public class RevitExtentionsTests
{
    [Fact]
    public void SortMarkEntries_CarryTheirUidsCaptionsAndFlags()
    {
        var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
        Assert.Equal(AdditionalCalculatedParamInfoUtils.ByConfigParamGuid, byConfig.Uid);
        Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);

        var shared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
        Assert.True(shared.Virtual);
        Assert.Equal(StorageType.None, shared.StorageType);
        Assert.Equal("<Create New Shared Parameter>", shared.Name);
        Assert.True(shared.Uid.IsCreateSharedParamGuid());

        var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
        Assert.Equal(ParameterSource.ByAdditionalInfo, sortMark.Source);
        Assert.Equal(StorageType.Integer, sortMark.ParamStorageType);
        Assert.True(sortMark.IsReadOnly);
        Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
        Assert.False(sortMark.Uid.IsByConfigParam());
        Assert.False(sortMark.Uid.ToLower().IsCalculatedSortMarkParamGuid());
    }

    [Fact]
    public void Records_PrintTheSymbolIdAsItsNumber()
    {
        var symbol = new Document().Add(new FamilySymbol());
        Assert.Equal($"symbolId={symbol.Id.Value};Power=2;Length=3", new RadiatorSymbolInfo(symbol, 2, 3).ToString());
        Assert.StartsWith("CurrentMark : A, New Mark : B,", new SortMarkViewItem { CurrentMark = "A", NewMark = "B" }.ToString());
    }
}
