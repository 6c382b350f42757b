using Autodesk.Revit.DB;
using Xunit;
using ZenteTec.BimCore.Enums;
using ZenteTec.BimCore.Models.Parameters;
using ZenteTec.BimCore.Services.ElementProviders;

namespace ZenteTec.Tests;

public class BimCoreTests
{
    [Fact]
    public void EmptyDoubleParamInfo_IsNewEachReadReadsZeroAndDiscardsWrites()
    {
        var info = (ParamInfoCustom)ParamInfoGuids.EmptyDoubleParamInfo;

        Assert.NotSame(info, ParamInfoGuids.EmptyDoubleParamInfo);
        Assert.Equal("63637531-91B2-41AC-AA26-4F894F08E724", info.Uid);
        Assert.Equal(ParameterSource.CalculatedInstance, info.Source);
        Assert.Equal(ParameterValueType.Double, info.ValueType);
        Assert.Equal(StorageType.Double, info.ParamStorageType);
        var element = new Element();
        info.PropertyValueSetter(element, 5d);
        Assert.Equal(0d, info.PropertyValueProvider(element));
        Assert.Equal(7d, info.ValueConverterToApi.Convert(7d));
        Assert.Null(info.ParameterProvider.Provide(element));
    }

    [Fact]
    public void ElementsProviderOfType_GivesTheDocumentsElementsOfThatClass()
    {
        var doc = new Document();
        var symbol = doc.Add(new FamilySymbol());
        doc.Add(new Element());

        Assert.Equal(new Element[] { symbol }, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
    }
}
