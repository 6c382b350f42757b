/*
 * Holds a Revit Element and a KeyValue together; both fields start from the primary constructor's
 * arguments.
 */
using ZenteTec.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;

public class ElementAndKeyValue(Element element, KeyValue keyValue)
{
    public Element Element = element;
    public KeyValue KeyValue = keyValue;
} 
