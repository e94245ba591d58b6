// Stand-in for the Revit API (Autodesk.Revit.DB): points, curves, planes and transforms, as the add-in's code uses
// them. Revit's own assemblies need Revit to run.
using System;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        private const double Tolerance = 1e-9;

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ left, XYZ right) => new XYZ(left.X + right.X, left.Y + right.Y, left.Z + right.Z);

        public static XYZ operator *(XYZ point, double value) => new XYZ(point.X * value, point.Y * value, point.Z * value);

        public bool IsAlmostEqualTo(XYZ source) =>
            Math.Abs(X - source.X) <= Tolerance && Math.Abs(Y - source.Y) <= Tolerance && Math.Abs(Z - source.Z) <= Tolerance;

        public override string ToString() => $"({X}, {Y}, {Z})";
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ endPoint0, XYZ endPoint1)
        {
            _endPoints = [endPoint0, endPoint1];
        }

        public XYZ GetEndPoint(int index) => _endPoints[index];
    }

    public class Line : Curve
    {
        private Line(XYZ endPoint0, XYZ endPoint1) : base(endPoint0, endPoint1)
        {
        }

        /// <summary>
        /// Any two points are accepted here, unlike Revit, which refuses end points closer than its
        /// short-curve tolerance.
        /// </summary>
        public static Line CreateBound(XYZ endPoint0, XYZ endPoint1) => new Line(endPoint0, endPoint1);
    }

    public class Plane
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal;
            Origin = origin;
        }

        public XYZ Normal { get; }
        public XYZ Origin { get; }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);
    }

    /// <summary>
    /// Empty here; Revit's Transform carries an origin and three basis vectors.
    /// </summary>
    public class Transform
    {
    }
}
