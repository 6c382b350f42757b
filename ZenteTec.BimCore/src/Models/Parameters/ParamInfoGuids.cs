/*
 * Holds string identifiers for parameters, and builds a placeholder double parameter whose value
 * provider always yields zero and whose setter discards the value it receives; that placeholder's
 * Uid is the EmptyDoubleParam string.
 */
using ZenteTec.BimCore.Enums;
using ZenteTec.BimCore.Services.Parameters.ValueConverter;
using ZenteTec.Common.ValueProviders.Implementations;
using Autodesk.Revit.DB;

namespace ZenteTec.BimCore.Models.Parameters;

public static class ParamInfoGuids
{
    public static string Id_Param = "ID_PARAM-Instance--1--1002100";

    public static string Mark_by_Door_Number_Param = "DOOR_NUMBER-Instance--1--1001203";
    public static string Mark_All_Model_Mark_Param = "ALL_MODEL_MARK-Instance--1--1001203";

    public static string EmptyDoubleParam = "63637531-91B2-41AC-AA26-4F894F08E724";

    /// <summary>
    /// This is expression-bodied, so each read creates a fresh ParamInfoCustom, and changes a
    /// caller makes to the returned object never reach later reads.
    /// </summary>
    public static IParamInfo EmptyDoubleParamInfo => new ParamInfoCustom
    {
        Name = "Empty",
        Uid = EmptyDoubleParam,
        Source = ParameterSource.CalculatedInstance,
        ValueType = ParameterValueType.Double,
        ParamStorageType = StorageType.Double,
        PropertyValueProvider = e => 0d,
        PropertyValueSetter = (e, val) => { },
        ValueConverterFromApi = new EmptyValueConverter(),
        ValueConverterToApi = new EmptyValueConverter(),
        ParameterProvider = new EmptyValueProvider<Element, Parameter, object>()
    };

}
