namespace ZenteTec.BimCore.Enums;

/// <summary>
/// Where a parameter's value comes from.
/// </summary>
public enum ParameterSource
{
    Instance,
    Type,
    CalculatedInstance,
    ByAdditionalInfo,
}

public enum ParameterValueType
{
    String,
    Integer,
    Double,
}
