/*
 * Builds placeholder entries that a sort-mark parameter list can show next to real parameters: a
 * by-configuration choice, a create-new-shared-parameter choice and a read-only integer sort mark
 * number. Each entry uses a fixed GUID string as its Uid, and the extension methods recognize an
 * entry by comparing a uid against that string.
 */
using ZenteTec.BimCore.Enums;
using ZenteTec.BimCore.Models.Parameters;
using ZenteTec.Revit.Extentions.Utilities;


namespace ZenteTec.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

public static class AdditionalCalculatedParamInfoUtils
{
    /// <summary>
    /// These GUID strings are public static fields, not const or readonly, so reassigning one
    /// changes both the built entries and the matching checks.
    /// </summary>
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

    public static ParamInfo ConstructByConfigurationParamInfo()
    {
        return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
    }

    public static ParamInfo ConstructCreateSharedParamParamInfo()
    {
        return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
    }

    /// <summary>
    /// Same caption and GUID as ConstructCreateSharedParamParamInfo, but as a virtual ParameterInfo
    /// with StorageType.None.
    /// </summary>
    public static ElementExtentions.ParameterInfo ConstructCreateSharedParamParameterInfo()
    { 
        return new ElementExtentions.ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), Autodesk.Revit.DB.StorageType.None)
        {
            Virtual = true,
            Uid = CreateSharedParamGuid,
        };
    }

    public static ParamInfo ConstructSortMarkNumberParameterData() => new ParamInfo()
    {
        Uid = CalculatedSortMarkParamGuid,
        Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
        Source = ParameterSource.ByAdditionalInfo,
        ParamStorageType = Autodesk.Revit.DB.StorageType.Integer,
        IsReadOnly = true,
    };

    /// <summary>
    /// String equality is ordinal and case-sensitive, so a lowercase form of the same GUID does not
    /// match, and null gives false.
    /// </summary>
    public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;
    public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;
    public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
}
