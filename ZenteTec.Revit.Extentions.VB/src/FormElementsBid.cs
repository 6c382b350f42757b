/*
 * Declares three nested enumerations in an internal class with no other members: exit codes,
 * private modification modes and public work modes.
 */
using System.Windows.Forms;
using Autodesk.Revit.UI;

namespace ZenteTec.Revit.Extentions.VB;

// Class: FormElementsBid
internal class FormElementsBid
{
    /// <summary>
    /// None comes first, so it has underlying value 0 and is the default of any unassigned
    /// ExitCodes variable.
    /// </summary>
    internal enum ExitCodes
    {
        None,
        AdjustView,
        PickElement,
        Configuration,
        AnalyseAreas,
        ChooseCategory,
        Changed,
        AnalyseQuantities,
        ConfigureGrouping,
        InsertComponents,
        RoomNumbering,
        SpaceNumbering,
        SetAreaName,
        SetAreaNumber,
        BackToEnergy,
        CalculateThermalLossParameters,
        Loading,
        ReplaceWindowWithWindow,
        ReplaceCurtWallWithWindow,
        ReplaceDoorWithDoor,
        ModifyWindowAssembly,
        ModifyDoorAssembly,
        AddWindowToCurtainWall,
        ResizeAssemblyByWindow,
        ResizeWindowByAssembly,
        DataInit,
        ExplodeWall,
    }

    /// <summary>
    /// Private, so only code inside this class can name it; None is its default.
    /// </summary>
    private enum ModificationModes
    {
        None,
        ChangeValues,
        ChangeMaterial,
        ChangeFamilyType,
        ChangeEnergyGroup,
    }

    /// <summary>
    /// Declared public, yet usable only where the internal containing class is visible; Normal is
    /// the default.
    /// </summary>
    public enum WorkMode
    {
        Normal,
        FromAnalyseEnergy,
        ModifyEnergy,
    }
}
