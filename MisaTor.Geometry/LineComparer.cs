/*
 * Lets hash-based collections compare Revit lines through LineUtils.AreLinesEqual.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace MisaTor.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // The hash comes from the text of both end points, start first.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            {
            }
            // Reached only when reading an end point throws; the object's own hash is used
            // instead.
            return obj.GetHashCode();
        }
    }
}
