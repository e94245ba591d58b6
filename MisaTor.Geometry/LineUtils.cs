using Autodesk.Revit.DB;

namespace MisaTor.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Lines are equal when their end points match within tolerance, in either order.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            XYZ x0 = CurveUtils.GetEndPoint(x, 0);
            XYZ x1 = CurveUtils.GetEndPoint(x, 1);
            XYZ y0 = CurveUtils.GetEndPoint(y, 0);
            XYZ y1 = CurveUtils.GetEndPoint(y, 1);
            return (x0.IsAlmostEqualTo(y0) && x1.IsAlmostEqualTo(y1)) ||
                   (x0.IsAlmostEqualTo(y1) && x1.IsAlmostEqualTo(y0));
        }
    }
}
