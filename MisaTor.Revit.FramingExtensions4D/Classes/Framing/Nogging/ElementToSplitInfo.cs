/*
 * Holds one segment's line, id, beam and stud type through the LineBeamAndSegmentUID base, plus a
 * gap value and an optional join item view model.
 */
using MisaTor.Revit.FramingExtensions4D.Classes.DataClasses;
using MisaTor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
using MisaTor.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB;

namespace MisaTor.Revit.FramingExtensions4D.Classes.Framing.Nogging;


public  class ElementToSplitInfo:LineBeamAndSegmentUID
{
    /// <summary>
    /// Stays null when the constructor gets no item.
    /// </summary>
    public ItemInJoinVm? CustomItemRepresentingBeam { get; set; }
    public double Gap { get; set; }
    /// <summary>
    /// Omitting the stud type passes StudType.INVALID to the base constructor.
    /// </summary>
    public ElementToSplitInfo(Line segmentLine, string segmentUid, 
        FamilyInstance segmentBeam, double gap, 
        StudType typeOfStud = StudType.INVALID,ItemInJoinVm? item=null):base(segmentLine, segmentUid, segmentBeam, typeOfStud)
    {
        CustomItemRepresentingBeam = item;
        Gap = gap;
    }
}
