/*
 * Revit selection filter that accepts an element only when a supplied stud filter passes it and
 * its frame holds a bracing group segment keyed by the element's UniqueId.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses;
using MisaTor.Revit.FramingExtensions4D.Classes.Selection;
using MisaTor.Revit.FramingExtensions4D.Classes.Services.Search;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;

public class BraceGroupElementSelectionFilter : ISelectionFilter
{
    private readonly ISelectionFilter _studFilter;

    public BraceGroupElementSelectionFilter(ISelectionFilter studFilter) => _studFilter = studFilter;
    public bool AllowElement(Element elem)
    {
        if(_studFilter.AllowElement(elem))
        {
            try
            {
                // Any exception from the frame lookup falls through the empty catch to return
                // false.
                TotalFrame frame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem)!;

                if(frame?.CommonWallFrameInfo != null && frame.FindBracingGroupSegmentByBeamUid(elem.UniqueId) != null)
                {
                    return true;
                }
            }
            catch
            {
            }
        }
        return false;     
    }

    /// <summary>
    /// References are never accepted, so only whole elements can be picked.
    /// </summary>
    public bool AllowReference(Reference reference, XYZ position) => false;
}
