/*
 * Adds the Framing and Framing Layer values to the mark parameters written onto an element.
 */
using MisaTor.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Mark;

public class MarkParametersWithFramingLayer : MarkParameters
{
    public string Framing { get; set; }
    public string FramingLayer { get; set; } = "";

    public void Apply(Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
        // The two framing parameters are written before the base values; an unset FramingLayer
        // writes an empty string.
        base.Apply(element, applyFmWoodGrade);
    }
}
