using Autodesk.Revit.DB;
using MisaTor.Revit.FramingExtensions4D.Classes.Mark;

namespace MisaTor.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A frame segment's line with the beam placed on it, the segment's unique id and the beam's
    /// stud type.
    /// </summary>
    public class LineBeamAndSegmentUID
    {
        public LineBeamAndSegmentUID(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, StudType typeOfStud)
        {
            SegmentLine = segmentLine;
            SegmentUid = segmentUid;
            SegmentBeam = segmentBeam;
            TypeOfStud = typeOfStud;
        }

        public Line SegmentLine { get; set; }
        public string SegmentUid { get; set; }
        public FamilyInstance SegmentBeam { get; set; }
        public StudType TypeOfStud { get; set; }
    }
}
