/*
 * Bundles a Revit Element with a KeyValue so both travel as one object.
 */
using MisaTor.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace MisaTor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;

public class ElementAndKeyValue(Element element, KeyValue keyValue)
{
    /// <summary>
    /// Plain public fields, reassignable after construction.
    /// </summary>
    public Element Element = element;
    public KeyValue KeyValue = keyValue;
}
