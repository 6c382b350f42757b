/*
 * Holds a plate end as a Revit plane plus a lengthen type, built from an existing plane or a
 * normal and origin. The settings object stays null until the first setting is written.
 */
using Autodesk.Revit.DB;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;

public class EndLengthen
{
    public EndLengthenType LengthenType;
    public readonly Plane Plane;
    public AdditionalSerializableSettingsBase Settings { get; set; }

    public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
    {
        Plane = plane;
        LengthenType = lengthenType;
    }
    public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
    {
        Plane = Plane.CreateByNormalAndOrigin(normal, origin);
        LengthenType = lengthenType;
    }

    /// <summary>
    /// The origin moves along the normal by distance, scaled by the normal's length: origin
    /// (0,0,0), normal (1,0,0) and distance 2 give a plane through (2,0,0), typed as externally
    /// lengthened.
    /// </summary>
    public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
    {
        return new EndLengthen(normal,origin + (normal * distance), EndLengthenType.ExternallyLengthenedByOtherElements);
    }

    public void SetSetting<T>(string key, T value)
    {
        // The settings object is created on the first write, so earlier reads see null.
        Settings ??= new AdditionalSerializableSettingsBase();
        Settings.SetSerializedSetting(key, value);
    }
}
