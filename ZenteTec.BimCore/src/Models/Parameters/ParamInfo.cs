using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ZenteTec.BimCore.Enums;
using ZenteTec.BimCore.Services.Parameters.ValueConverter;
using ZenteTec.Common.ValueProviders.Interfaces;
using ZenteTec.Wpf.Extensions.Enums;

namespace ZenteTec.BimCore.Models.Parameters;

public interface IParamInfo
{
    string Uid { get; set; }
    string Name { get; set; }
    ParameterSource Source { get; set; }
    StorageType ParamStorageType { get; set; }
    bool IsReadOnly { get; set; }
}

public interface IEnumParamInfo
{
    Type EnumType { get; set; }
    List<EnumerationMember> Members { get; set; }
}

/// <summary>
/// A parameter known by its uid and caption.
/// </summary>
public class ParamInfo : IParamInfo
{
    public ParamInfo()
    {
    }

    public ParamInfo(string uid, string name)
    {
        Uid = uid;
        Name = name;
    }

    public string Uid { get; set; }
    public string Name { get; set; }
    public ParameterSource Source { get; set; }
    public StorageType ParamStorageType { get; set; }
    public bool IsReadOnly { get; set; }
}

/// <summary>
/// A parameter whose value is read and written by the given delegates rather than by the host.
/// </summary>
public class ParamInfoCustom : ParamInfo
{
    public ParameterValueType ValueType { get; set; }
    public Func<Element, object> PropertyValueProvider { get; set; }
    public Action<Element, object> PropertyValueSetter { get; set; }
    public IValueConverter ValueConverterFromApi { get; set; }
    public IValueConverter ValueConverterToApi { get; set; }
    public IValueProvider<Element, Parameter> ParameterProvider { get; set; }
}
